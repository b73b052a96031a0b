namespace DAL
{
    /// <summary>
    /// The SQL Server connection typed in "Configuração do Banco de Dados" and loaded at start.
    /// </summary>
    public class DadosDaConexao
    {
        public static string servidor = "";
        public static string banco = "";
        public static string usuario = "";
        public static string senha = "";

        public static string StringDeConexao
        {
            get
            {
                return "Data Source=" + servidor + ";Initial Catalog=" + banco + ";User ID=" + usuario + ";Password=" + senha;
            }
        }
    }
}
