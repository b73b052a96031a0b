/*
 * Wraps one SqlConnection that the DAL classes share. Their commands run on ObjetoConexao,
 * bracketed by Conectar and Desconectar.
 */
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class DALLconexao
    {
        private SqlConnection _conexao;

        public DALLconexao(string dadosConexao)
        {
            _conexao = new SqlConnection(dadosConexao);
        }

        public SqlConnection ObjetoConexao
        {
            get { return _conexao; }
        }

        /// <summary>
        /// Opens only from Closed, so a second call while the connection is already open does
        /// nothing.
        /// </summary>
        public void Conectar()
        {
            if (_conexao.State == ConnectionState.Closed)
            {
                _conexao.Open();
            }
        }

        public void Desconectar()
        {
            if (_conexao.State == ConnectionState.Open)
            {
                _conexao.Close();
            }
        }
    }
}
