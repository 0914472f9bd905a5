/*
 * Declares enums for license status, activation method and product tier, plus two fixed-layout
 * structs for native interop: a packed date and a serial-number record.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using System.Web.Services;
using System.Runtime.InteropServices;

namespace MelnoBex
{
public enum LocalLicenseStatus
{
  Activated     = 1,
  NotActivated  = 2,
  Expired       = 3
};

public enum ActivateType
{
	NotActivated = 0,
	Online = 1,
	Telephone = 2,
}

public enum ProductType
{
	Unknown = 0,
	Silver = 1,
	Gold = 2,
	Platinum = 3,
}

#region define struct

/// <summary>
/// Pack=1 places year, month and day in four consecutive bytes with no padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1)]
public struct Activate_Date
{
	public ushort Year;
	public byte Month;
	public byte Day;
}

[StructLayout(LayoutKind.Explicit)]
public struct WSSN
{
	//注册序列号
	[FieldOffset(0)] public UInt16 wUniqueID1;
	/// <summary>
	/// Offset 2 sits directly after the two-byte first ID, so this four-byte value is unaligned and
	/// the serial fills bytes 0–5.
	/// </summary>
	[FieldOffset(2)] public UInt32 dwUniqueID2;

	//限制信息
	[FieldOffset(6)] public  byte Version;
	[FieldOffset(7)] public byte DateLimit;
	/// <summary>
	/// Occupies bytes 8–9, with the reserve field following at 10–11.
	/// </summary>
	[FieldOffset(8)] public UInt16 wComponents;
	//保留信息
	[FieldOffset(10)] public UInt16 wReserve;
}

#endregion
}
