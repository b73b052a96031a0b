/*
 * Business rules for measurement units. Each method builds a fresh DALUnidadeDeMedida on the
 * connection given to the constructor and passes the call through. Incluir and Alterar first run
 * ValidaNome, so a blank name throws before any SQL is sent. Excluir, Localizar and
 * CarregaModeloUnidadeDeMedida do no checks.
 */
using System;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    public class BLLUnidadeDeMedida
    {
        private DALLconexao conexao;

        public BLLUnidadeDeMedida(DALLconexao cx)
        {
            conexao = cx;
        }

        public void Incluir(ModeloUnidadeDeMedida modelo)
        {
            ValidaNome(modelo);
            DALUnidadeDeMedida DALobj = new DALUnidadeDeMedida(conexao);
            DALobj.Incluir(modelo);
        }

        public void Alterar(ModeloUnidadeDeMedida modelo)
        {
            ValidaNome(modelo);
            DALUnidadeDeMedida DALobj = new DALUnidadeDeMedida(conexao);
            DALobj.Alterar(modelo);
        }

        public void Excluir(int codigo)
        {
            DALUnidadeDeMedida DALobj = new DALUnidadeDeMedida(conexao);
            DALobj.Excluir(codigo);
        }

        public DataTable Localizar(string valor)
        {
            DALUnidadeDeMedida DALobj = new DALUnidadeDeMedida(conexao);
            return DALobj.Localizar(valor);
        }

        public ModeloUnidadeDeMedida CarregaModeloUnidadeDeMedida(int codigo)
        {
            DALUnidadeDeMedida DALobj = new DALUnidadeDeMedida(conexao);
            return DALobj.CarregaModeloUnidadeDeMedida(codigo);
        }

        /// <summary>
        /// Trims before measuring, so a name of only spaces, such as "   ", counts as empty and
        /// raises the exception.
        /// </summary>
        private void ValidaNome(ModeloUnidadeDeMedida modelo)
        {
            if (modelo.UmedNome.Trim().Length == 0)
            {
                throw new Exception("O nome da unidade de medida é obrigatório");
            }
        }
    }
}
