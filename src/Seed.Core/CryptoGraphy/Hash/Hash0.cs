using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Globalization;

namespace VallaLio.Seed.Cryptography
{
    /// <summary>
    /// A generator for the hash id 0
    /// </summary>
    /// <remarks>
    /// This hashing algorithm works by alternating bytes of two strings. The resulting string is then Hashed with MD5.
    /// If the length of the second string to the first string is bigger than 0 the first string is filled wiht 'x' at the end so the length is equal.
    /// If the lenght is smaller than 0, the second string is filled as above.
    /// </remarks>
    internal class Hash0 : HashGenerator
    {
        /// <summary>
        /// The char, to fill, if the strings do not have the same length.
        /// </summary>
        private const char FillChar = 'x';

        /// <summary>
        /// Initializes a new instance of the <see cref="Hash0"/> class.
        /// </summary>
        public Hash0()
        {
            this.Id = 0;
        }

        /// <summary>
        /// Generates a hash
        /// </summary>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>Returns the generated hashed string.</returns>
        protected override string Generate(string firstKey, string secondKey = null)
        {
            var md5 = new MD5CryptoServiceProvider();

            var encoding = new ASCIIEncoding();
            // A null second key hashes the first key alone. ASCIIEncoding turns any non-ASCII char
            // into '?', so such keys can hash alike.
            var byteToBeHashed = encoding.GetBytes(secondKey == null? firstKey : GetMergedKeys(firstKey, secondKey));

            var hashedBytes = md5.ComputeHash(byteToBeHashed);

            // BitConverter gives uppercase hex pairs joined by '-'. Removing the dashes leaves 32
            // hex chars for the 16-byte MD5 digest.
            return BitConverter.ToString(hashedBytes).Replace("-", string.Empty);
        }

        /// <summary>
        /// Gets the merged keys.
        /// </summary>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>
        /// Returns a merged string of first and second key.
        /// </returns>
        private static string GetMergedKeys(string firstKey, string secondKey)
        {
            var mergedKeys = string.Empty;

            // Calculate Difference
            var difference = secondKey.Length - firstKey.Length;
            // Padding the shorter key to equal length keeps every index in the loop below within
            // both strings.
            if (difference > 0)
            {
                firstKey += new string(FillChar, difference);
            }

            if (difference < 0)
            {
                secondKey += new string(FillChar, difference * -1);
            }

            // After padding both lengths are equal, so Math.Max is either length.
            for (var i = 0; i < Math.Max(secondKey.Length, firstKey.Length); i++)
            {
                // Positions 0, 3, 6, … put the second key's char first. Example: "abcd" and "xy"
                // (padded to "xyxx") merge to "xabycxxd".
                if (i % 3 == 0)
                {
                    // 3. Buchstaben vertauscht
                    mergedKeys += secondKey[i].ToString(CultureInfo.InvariantCulture) + firstKey[i].ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    mergedKeys += firstKey[i].ToString(CultureInfo.InvariantCulture) + secondKey[i].ToString(CultureInfo.InvariantCulture);
                }
            }

            return mergedKeys;
        }


    }
}
