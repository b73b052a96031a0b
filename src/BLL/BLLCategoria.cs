/*
 * Searches categories by name by handing the search text to a DALCategoria built on the same
 * connection.
 */
using System.Data;
using DAL;

namespace BLL
{
    public class BLLCategoria
    {
        private DALLconexao conexao;

        public BLLCategoria(DALLconexao cx)
        {
            conexao = cx;
        }

        public DataTable Localizar(string valor)
        {
            DALCategoria DALobj = new DALCategoria(conexao);
            return DALobj.Localizar(valor);
        }
    }
}
