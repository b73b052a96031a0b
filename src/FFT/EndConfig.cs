using System;
using System.IO;

namespace FFT
{
    public class EndConfig
    {
        /// <summary>
        /// The encrypted copy of the connection settings, beside the program.
        /// </summary>
        public static string EncryptedDBfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configdb.dat");
    }
}
