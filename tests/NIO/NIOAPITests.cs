/*
 * Exercises the NIO wrapper through the S7A driver DLL, which the constructor loads again for
 * every test because xUnit builds a new instance per test. A parsed address takes a sent value and
 * gives it back. A bad address is refused through return codes. The GC-handle cookie table maps
 * handles to cookies until removal.
 */
using System;
using System.Runtime.InteropServices;
using BriraVan;
using ICS.GCHelper;
using NIOWrapper;
using Xunit;

namespace Tests
{
    public class NIOAPITests
    {
        public NIOAPITests()
        {
            NIOAPI.NIO.LoadDriverSpecificNioDLL("S7A");
        }

        [Fact]
        public void SentValueIsReadBack()
        {
            CICSDrvSymbol symbol = null;
            Assert.True(NIOAPI.ParseIOAddressAtDrv("PLC1:DB10.DBW4", ref symbol));
            Assert.Equal(0u, symbol.ParseError);

            // An rtc of 0 is success; the int sent comes back on read as a ushort, the type the
            // test expects for this word address.
            Assert.True(NIOAPI.SendValue(symbol, 1234, out ushort rtc, out ushort quality, out _));
            Assert.Equal(0, rtc);
            Assert.True(NIOAPI.ReadValue(symbol, out rtc, out object value, out quality, out _));
            Assert.Equal(0, rtc);
            Assert.Equal((ushort)1234, value);
            Assert.Equal(0xC0, quality);
        }

        [Fact]
        public void AddressThatDoesNotParseIsRefused()
        {
            CICSDrvSymbol symbol = null;
            // A true result only means the call went through; the bad address shows in a nonzero
            // ParseError.
            Assert.True(NIOAPI.ParseIOAddressAtDrv("PLC1:DB10.DBW4.3", ref symbol));
            Assert.NotEqual(0u, symbol.ParseError);

            // ReadValue still returns true for the unparsed symbol; the refusal shows only as a
            // nonzero rtc and a null value.
            Assert.True(NIOAPI.ReadValue(symbol, out ushort rtc, out object value, out _, out _));
            Assert.NotEqual(0, rtc);
            Assert.Null(value);
        }

        [Fact]
        public void CookieLeadsBackToHandleUntilRemoved()
        {
            CGCHandleCookieTable table = new CGCHandleCookieTable();
            IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(new object()));
            IntPtr cookie = table.FindOrAddHandle(handle);

            // Adding the same handle again gives the same cookie, and after removal the cookie
            // resolves to IntPtr.Zero instead of throwing.
            Assert.Equal(cookie, table.FindOrAddHandle(handle));
            Assert.Equal(handle, table.GetHandle(cookie));
            table.RemoveHandleIfPresent(handle);
            Assert.Equal(IntPtr.Zero, table.GetHandle(cookie));
        }
    }
}
