using System;

namespace VallaLio.Seed.Cryptography
{
    /// <summary>
    /// The base of the hash generators, one for each hash id.
    /// </summary>
    public abstract class HashGenerator
    {
        /// <summary>
        /// Gets the hash id.
        /// </summary>
        public int Id { get; protected set; }

        /// <summary>
        /// Creates the hash generator for a hash id.
        /// </summary>
        /// <param name="id">The hash id.</param>
        /// <returns>Returns the hash generator.</returns>
        /// <exception cref="ArgumentOutOfRangeException">No hash generator has this id.</exception>
        public static HashGenerator Create(int id)
        {
            // Zero is the only hash id with a generator; every other id, negative included,
            // throws.
            if (id != 0)
            {
                throw new ArgumentOutOfRangeException(nameof(id));
            }

            // Each call returns a new Hash0 instance.
            return new Hash0();
        }

        /// <summary>
        /// Generates a hash of one key, or of two keys together.
        /// </summary>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>Returns the generated hashed string.</returns>
        public string GenerateHash(string firstKey, string secondKey = null)
        {
            // Public entry that forwards to the per-id Generate; a null second key hashes the
            // first key alone.
            return this.Generate(firstKey, secondKey);
        }

        /// <summary>
        /// Generates a hash.
        /// </summary>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>Returns the generated hashed string.</returns>
        protected abstract string Generate(string firstKey, string secondKey = null);
    }
}
