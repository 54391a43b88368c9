/*
 * Checks that SHBCD.CSTR with the flag true changes the text, and with false and the same key
 * returns the original text.
 */
using MIBEZA;
using Xunit;

namespace ZenmeTix.Tests
{
    public class CryptTests
    {
        [Fact]
        public void CSTR_EncryptsAndDecryptsBack()
        {
            var cipher = SHBCD.CSTR("Geheimes Kennwort", "testkey", true);
            Assert.NotEqual("Geheimes Kennwort", cipher);
            Assert.Equal("Geheimes Kennwort", SHBCD.CSTR(cipher, "testkey", false));
        }
    }
}
