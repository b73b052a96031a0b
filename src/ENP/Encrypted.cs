using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ENP
{
    /// <summary>
    /// The connection settings file, encrypted with AES under a key made from a key string.
    /// The file holds the IV, then the encrypted lines: server, database, user, password.
    /// </summary>
    public class Encrypted
    {
        private static byte[] Chave(string key)
        {
            using SHA256 sha = SHA256.Create();
            return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
        }

        public static void EncryptAndSaveToFileConfigDB(string server, string db, string user, string pwd, string file, string key)
        {
            using Aes aes = Aes.Create();
            aes.Key = Chave(key);
            using FileStream fs = new FileStream(file, FileMode.Create);
            fs.Write(aes.IV, 0, aes.IV.Length);
            using CryptoStream cs = new CryptoStream(fs, aes.CreateEncryptor(), CryptoStreamMode.Write);
            using StreamWriter sw = new StreamWriter(cs);
            sw.WriteLine(server);
            sw.WriteLine(db);
            sw.WriteLine(user);
            sw.WriteLine(pwd);
        }

        /// <summary>
        /// Returns the lines of the file, or null when it can't be decrypted with this key.
        /// </summary>
        public static string[] DecryptAndReadFromFileAll(string file, string key)
        {
            try
            {
                using Aes aes = Aes.Create();
                aes.Key = Chave(key);
                using FileStream fs = File.OpenRead(file);
                byte[] iv = new byte[aes.IV.Length];
                fs.Read(iv, 0, iv.Length);
                aes.IV = iv;
                using CryptoStream cs = new CryptoStream(fs, aes.CreateDecryptor(), CryptoStreamMode.Read);
                using StreamReader sr = new StreamReader(cs);
                List<string> lines = new List<string>();
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    lines.Add(line);
                }
                return lines.ToArray();
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
