/*
 * Reads and writes plain-text settings files with one value per line. The database file holds
 * server, database, user and password in that order. The e-mail file holds sender, password, host,
 * port and ssl, and ServerEmailConfigReader loads it into the static fields of
 * CCH.ServerEmailConfig.
 */
using System;
using System.IO;

namespace FFT
{
    /// <summary>
    /// The settings files of the program, kept beside it.
    /// </summary>
    public class Utility
    {
        public string FileConfigDB = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configdb.txt");
        public string FileConfigEmail = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configemail.txt");

        /// <summary>
        /// Writes server, database, user and password, a line each. Returns whether the file could be written.
        /// </summary>
        public bool createfiledbconfig(string file, string server, string db, string user, string pwd, bool bRet)
        {
            // Returns true once the lines are written and false if writing throws any exception.
            // An existing file is overwritten.
            try
            {
                File.WriteAllLines(file, new[] { server, db, user, pwd });
                bRet = true;
            }
            catch (Exception)
            {
                bRet = false;
            }
            return bRet;
        }

        public bool verifyfile(string file)
        {
            return File.Exists(file);
        }

        public bool IsFileEmpty(string file)
        {
            // A missing file counts as empty, just like a zero-byte one.
            return !File.Exists(file) || new FileInfo(file).Length == 0;
        }

        public void ServerEmailConfigWrite(string file, string sender, string pwd, string host, int port, bool ssl)
        {
            // Port and flag are stored as text, such as 587 and "True", the forms that
            // ServerEmailConfigReader converts back.
            File.WriteAllLines(file, new[] { sender, pwd, host, port.ToString(), ssl.ToString() });
        }

        public void ServerEmailConfigReader(string file)
        {
            // The file needs at least five lines in the writer's order. A shorter file throws
            // IndexOutOfRangeException, and a port that isn't a number throws FormatException.
            string[] lines = File.ReadAllLines(file);
            CCH.ServerEmailConfig.senderMail = lines[0];
            CCH.ServerEmailConfig.password = lines[1];
            CCH.ServerEmailConfig.host = lines[2];
            CCH.ServerEmailConfig.port = Convert.ToInt32(lines[3]);
            CCH.ServerEmailConfig.ssl = Convert.ToBoolean(lines[4]);
        }
    }
}
