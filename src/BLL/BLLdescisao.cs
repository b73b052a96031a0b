/*
 * Business rules for decision records. Each call goes to a new DALdescisao that shares the
 * connection handed to the constructor. Incluir and Alterar reject a record whose name is blank
 * before touching the database. The other methods delegate without checks, and frm_consultadecisao
 * uses Localizar to fill its grid.
 */
using System;
using System.Data;
using DAL;
using MLL;

namespace BLL
{
    public class BLLdescisao
    {
        private DALLconexao conexao;

        public BLLdescisao(DALLconexao cx)
        {
            conexao = cx;
        }

        public void Incluir(ModeloDescisao modelo)
        {
            ValidaNome(modelo);
            DALdescisao DALobj = new DALdescisao(conexao);
            DALobj.Incluir(modelo);
        }

        public void Alterar(ModeloDescisao modelo)
        {
            ValidaNome(modelo);
            DALdescisao DALobj = new DALdescisao(conexao);
            DALobj.Alterar(modelo);
        }

        public void Excluir(int codigo)
        {
            DALdescisao DALobj = new DALdescisao(conexao);
            DALobj.Excluir(codigo);
        }

        public DataTable Localizar(string valor)
        {
            DALdescisao DALobj = new DALdescisao(conexao);
            return DALobj.Localizar(valor);
        }

        public ModeloDescisao CarregaModeloDescisao(int codigo)
        {
            DALdescisao DALobj = new DALdescisao(conexao);
            return DALobj.CarregaModeloDescisao(codigo);
        }

        /// <summary>
        /// A whitespace-only name, such as "  ", trims to length 0 and is rejected.
        /// </summary>
        private void ValidaNome(ModeloDescisao modelo)
        {
            if (modelo.Desc_nome.Trim().Length == 0)
            {
                throw new Exception("O nome é obrigatório");
            }
        }
    }
}
