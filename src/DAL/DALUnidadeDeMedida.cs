/*
 * Runs the SQL for the undmedida table on the shared connection from DALLconexao. Writes and
 * single-row reads open the connection with Conectar just before executing and close it with
 * Desconectar afterwards. Localizar leaves opening and closing to SqlDataAdapter.Fill. Values
 * travel as parameters rather than being spliced into the SQL text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Modelo;

namespace DAL
{
    public class DALUnidadeDeMedida
    {
        private DALLconexao conexao;

        public DALUnidadeDeMedida(DALLconexao cx)
        {
            conexao = cx;
        }

        public void Incluir(ModeloUnidadeDeMedida modelo)
        {
            // The second statement returns the identity of the inserted row. ExecuteScalar reads
            // it and the method writes it back into modelo.UmedCod, so the caller's object carries
            // its new code.
            SqlCommand cmd = new SqlCommand("insert into undmedida (umed_nome) values (@nome); select @@IDENTITY;", conexao.ObjetoConexao);
            cmd.Parameters.AddWithValue("@nome", modelo.UmedNome);
            conexao.Conectar();
            modelo.UmedCod = Convert.ToInt32(cmd.ExecuteScalar());
            conexao.Desconectar();
        }

        public void Alterar(ModeloUnidadeDeMedida modelo)
        {
            SqlCommand cmd = new SqlCommand("update undmedida set umed_nome = @nome where umed_cod = @codigo", conexao.ObjetoConexao);
            cmd.Parameters.AddWithValue("@nome", modelo.UmedNome);
            // A code that matches no row updates nothing and raises no error.
            cmd.Parameters.AddWithValue("@codigo", modelo.UmedCod);
            conexao.Conectar();
            cmd.ExecuteNonQuery();
            conexao.Desconectar();
        }

        public void Excluir(int codigo)
        {
            SqlCommand cmd = new SqlCommand("delete from undmedida where umed_cod = @codigo", conexao.ObjetoConexao);
            cmd.Parameters.AddWithValue("@codigo", codigo);
            conexao.Conectar();
            cmd.ExecuteNonQuery();
            conexao.Desconectar();
        }

        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select umed_cod, umed_nome from undmedida where umed_nome like @valor", conexao.ObjetoConexao);
            // The text is wrapped in wildcards, so "kg" finds both "kg" and "1kg". Fill opens the
            // closed connection itself and closes it when done.
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }

        public ModeloUnidadeDeMedida CarregaModeloUnidadeDeMedida(int codigo)
        {
            ModeloUnidadeDeMedida modelo = new ModeloUnidadeDeMedida();
            SqlCommand cmd = new SqlCommand("select umed_cod, umed_nome from undmedida where umed_cod = @codigo", conexao.ObjetoConexao);
            cmd.Parameters.AddWithValue("@codigo", codigo);
            conexao.Conectar();
            SqlDataReader registro = cmd.ExecuteReader();
            // When no row has this code, the returned model keeps its defaults: UmedCod 0 and an
            // empty name.
            if (registro.Read())
            {
                modelo.UmedCod = Convert.ToInt32(registro["umed_cod"]);
                modelo.UmedNome = Convert.ToString(registro["umed_nome"]);
            }
            registro.Close();
            conexao.Desconectar();
            return modelo;
        }
    }
}
