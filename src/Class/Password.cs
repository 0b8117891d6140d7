/*
 * Hashes a password with a fresh random 16-byte salt and 100,000 PBKDF2 iterations into a 32-byte
 * key. Verify rederives the key with the stored salt and compares the two.
 */
using System;
using System.Security.Cryptography;

namespace ValnoFen.Class
{
    /// <summary>
    /// A password is stored as a salted PBKDF2 (HMAC-SHA256) hash, "salt:hash" in Base64, never as
    /// its text.
    /// </summary>
    public static class Password
    {
        const int Iterations = 100000;

        public static string Hash(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(Derive(password, salt));
        }

        public static bool Verify(string password, string stored)
        {
            // A stored value without exactly one colon fails, and bad Base64 in either part throws
            // FormatException.
            string[] parts = stored.Split(':');
            if (parts.Length != 2)
                return false;
            byte[] expected = Convert.FromBase64String(parts[1]);
            byte[] actual = Derive(password, Convert.FromBase64String(parts[0]));
            // The length mismatch and every byte difference are OR-ed together with no early exit,
            // so the loop's time does not depend on where the keys first differ.
            int difference = expected.Length ^ actual.Length;
            for (int i = 0; i < expected.Length && i < actual.Length; i++)
                difference |= expected[i] ^ actual[i];
            return difference == 0;
        }

        static byte[] Derive(string password, byte[] salt)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, Iterations, HashAlgorithmName.SHA256))
                return kdf.GetBytes(32);
        }
    }
}
