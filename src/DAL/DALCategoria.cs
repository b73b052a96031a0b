/*
 * Reads the categories whose name contains the search text. For example, "beb" becomes the pattern
 * "%beb%", and an empty text gives "%%", which matches any non-null name.
 */
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class DALCategoria
    {
        private DALLconexao conexao;

        public DALCategoria(DALLconexao cx)
        {
            conexao = cx;
        }

        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select cat_cod, cat_nome from categoria where cat_nome like @valor", conexao.ObjetoConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }
    }
}
