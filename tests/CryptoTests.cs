/*
 * Uses xUnit to check Crypto's password-keyed text cipher: a fixed encryption result, decryption
 * restoring text, and an empty password leaving text unchanged both ways.
 */
using Xunit;

namespace Plugin_Covid.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void EncryptText_ShiftsByUpperCasedPassword()
        {
            Assert.Equal("rts", Crypto.EncryptText("012", "abc"));
        }

        [Fact]
        public void DecryptText_UndoesEncryptText()
        {
            Assert.Equal("012", Crypto.DecryptText("rts", "abc"));
            string text = "Covid-19 Patient";
            // The round trip mixes case, digits, a space and a hyphen, so it checks that
            // decryption restores more characters than the fixed "012" pair covers.
            Assert.Equal(text, Crypto.DecryptText(Crypto.EncryptText(text, "pw"), "pw"));
        }

        [Fact]
        public void EmptyPassword_LeavesTextUnchanged()
        {
            Assert.Equal("abc", Crypto.EncryptText("abc", ""));
            Assert.Equal("abc", Crypto.DecryptText("abc", ""));
        }
    }
}
