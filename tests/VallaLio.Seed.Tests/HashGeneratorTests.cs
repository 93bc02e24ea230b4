/*
 * Tests hash id 0 and the id check in HashGenerator.Create.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using VallaLio.Seed.Cryptography;
using Xunit;

namespace VallaLio.Seed.Tests
{
    public class HashGeneratorTests
    {
        [Theory]
        [InlineData("abc", null, "abc")]
        [InlineData("abc", "d", "dabxcx")]
        [InlineData("d", "abc", "adxbxc")]
        public void Hash0IsMd5OfKeyOrMergedKeys(string firstKey, string secondKey, string hashedText)
        {
            // The expected value is the uppercase hex MD5 of the ASCII text in the third column,
            // so each case fixes the text the keys are merged into.
            var expected = Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(hashedText)));

            Assert.Equal(expected, HashGenerator.Create(0).GenerateHash(firstKey, secondKey));
        }

        [Fact]
        public void OtherIdThrows()
        {
            // Only id 0 is accepted.
            Assert.Throws<ArgumentOutOfRangeException>(() => HashGenerator.Create(1));
        }
    }
}
