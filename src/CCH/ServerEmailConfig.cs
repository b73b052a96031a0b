namespace CCH
{
    /// <summary>
    /// The e-mail server settings, as FFT.Utility.ServerEmailConfigReader last read them.
    /// </summary>
    public class ServerEmailConfig
    {
        public static string senderMail = "";
        public static string password = "";
        public static string host = "";
        public static int port;
        public static bool ssl;
    }
}
