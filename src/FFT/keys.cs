namespace FFT
{
    public class keys
    {
        /// <summary>
        /// The key string that the connection settings file is encrypted under.
        /// </summary>
        public static string KeyEncripted = "BRINORIO-ConfigDB-2024";
    }
}
