/*
 * Pins raw little-endian byte arrays and marshals them into MelnoBex interop structs, checking
 * each struct's size and field values, and checks that a zeroed LocalLicenseStatus matches no
 * defined member.
 */
using System;
using System.Runtime.InteropServices;
using MelnoBex;
using Xunit;

public class TypesTests
{
    static T Read<T>(byte[] bytes)
    {
        // Pinning stops the garbage collector moving the array while PtrToStructure reads through
        // its address.
        var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
        var value = Marshal.PtrToStructure<T>(handle.AddrOfPinnedObject());
        handle.Free();
        return value;
    }

    [Fact]
    public void DefaultStatusIsNoStatus()
    {
        Assert.False(Enum.IsDefined(typeof(LocalLicenseStatus), default(LocalLicenseStatus)));
    }

    [Fact]
    public void ActivateDateReadsFourPackedBytes()
    {
        Assert.Equal(4, Marshal.SizeOf<Activate_Date>());
        // The first two bytes form the little-endian value 0x07EA, which is 2026.
        var date = Read<Activate_Date>(new byte[] { 0xEA, 0x07, 12, 13 });
        Assert.Equal((2026, 12, 13), (date.Year, date.Month, date.Day));
    }

    [Fact]
    public void WssnReadsTwelveBytesAtTheirOffsets()
    {
        Assert.Equal(12, Marshal.SizeOf<WSSN>());
        var sn = Read<WSSN>(new byte[] { 0x34, 0x12, 0x78, 0x56, 0x34, 0x12, 3, 9, 0xCD, 0xAB, 0, 0 });
        Assert.Equal((0x1234, 0x12345678u, 3, 9, 0xABCD),
            (sn.wUniqueID1, sn.dwUniqueID2, sn.Version, sn.DateLimit, sn.wComponents));
    }
}
