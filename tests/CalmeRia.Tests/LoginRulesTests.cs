using CalmeRia.Utils;
using Xunit;

namespace CalmeRia.Tests
{
    // the member password travels as the SHA-256 hex digest that the server compares.
    public class LoginRulesTests
    {
        [Fact]
        public void PasswordIsHashedAsUpperCaseSha256Hex()
        {
            Assert.Equal("5E884898DA28047151D0E56F8DC6292773603D0D6AABBDD62A11EF721D1542D8",
                HashHelper.Sha256HashHexString("password"));
        }

        [Fact]
        public void BlankPasswordGivesNoHash()
        {
            Assert.Null(HashHelper.Sha256HashHexString("  "));
        }
    }
}
