/*
 * Hash builds the stored string from a fresh random salt. Verify splits that string, recomputes
 * the key with the salt and iteration count found in it, and compares the bytes.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>Passwords as PBKDF2 (HMAC-SHA256) hashes with a random salt: "PBKDF2$iterations$salt$hash".</summary>
    public static class PasswordHasher
    {
        private const int Iterations = 10000;

        public static string Hash(string password)
        {
            var salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            // Example: the 16-byte salt encodes to 24 Base64 characters and the 32-byte key to 44.
            return $"PBKDF2${Iterations}${Convert.ToBase64String(salt)}${Convert.ToBase64String(Derive(password, salt, Iterations))}";
        }

        public static bool Verify(string password, string stored)
        {
            var parts = (stored ?? "").Split('$');
            // A null, empty or other-format value fails verification and returns false.
            if (parts.Length != 4 || parts[0] != "PBKDF2")
                return false;
            // Malformed Base64 or a non-numeric iteration count still throws FormatException.
            var hash = Convert.FromBase64String(parts[3]);
            // The iteration count comes from the stored string, so existing hashes keep verifying
            // after Iterations changes; a null password is treated as empty.
            return Derive(password ?? "", Convert.FromBase64String(parts[2]), int.Parse(parts[1])).SequenceEqual(hash);
        }

        private static byte[] Derive(string password, byte[] salt, int iterations)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, iterations, HashAlgorithmName.SHA256))
                return pbkdf2.GetBytes(32);
        }
    }
}
