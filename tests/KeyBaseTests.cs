using SendClipboard.Key;
using Xunit;

namespace SendClipboard.Tests
{
    public class KeyBaseTests : KeyBase
    {
        [Fact]
        public void KeyRules()
        {
            Assert.Equal(0x39, GetKeyByte(0x1234, 4, 1, 0x10));
            Assert.Equal(0x33, GetKeyByte(0x1234, 29, 4, 0x10));

            Assert.Equal("56AF", GetChecksum(string.Empty));
            Assert.Equal("8942", GetChecksum("AQ"));

            Assert.Equal("ABCD1234", FormatKeyForCompare(" abcd-12 34 "));
            Assert.Equal(string.Empty, FormatKeyForCompare(null));
        }
    }
}
