/*
 * Holds the SQL for the descisao table, run on the connection given by DALLconexao. Incluir and
 * Alterar share one parameter list built by Parametros, so the twenty @names in both statements
 * must match what it adds; Alterar adds @codigo on top. Writes and CarregaModeloDescisao bracket
 * execution with Conectar and Desconectar, while Localizar lets SqlDataAdapter.Fill open and close
 * the connection. An insert hands the new code back through the model, and a load reads each
 * column by name into the model's string properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MLL;

namespace DAL
{
    public class DALdescisao
    {
        private DALLconexao conexao;

        public DALdescisao(DALLconexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// Adds the twenty shared parameters, one per column except desc_cod. AddWithValue takes
        /// its type from each value. Every value passed here is a string, so each goes in as text,
        /// desc_nasc and desc_data included.
        /// </summary>
        private void Parametros(SqlCommand cmd, ModeloDescisao modelo)
        {
            cmd.Parameters.AddWithValue("@nome", modelo.Desc_nome);
            cmd.Parameters.AddWithValue("@civil", modelo.Desc_civil);
            cmd.Parameters.AddWithValue("@nasc", modelo.Desc_nasc);
            cmd.Parameters.AddWithValue("@sexo", modelo.Desc_sexo);
            cmd.Parameters.AddWithValue("@prof", modelo.Desc_prof);
            cmd.Parameters.AddWithValue("@cep", modelo.Desc_cep);
            cmd.Parameters.AddWithValue("@rua", modelo.Desc_rua);
            cmd.Parameters.AddWithValue("@num", modelo.Desc_num);
            cmd.Parameters.AddWithValue("@bairro", modelo.Desc_bairro);
            cmd.Parameters.AddWithValue("@cidade", modelo.Desc_cidade);
            cmd.Parameters.AddWithValue("@estado", modelo.Desc_estado);
            cmd.Parameters.AddWithValue("@comp", modelo.Desc_comp);
            cmd.Parameters.AddWithValue("@cel", modelo.Desc_cel);
            cmd.Parameters.AddWithValue("@whats", modelo.Desc_whats);
            cmd.Parameters.AddWithValue("@desc", modelo.Desc_desc);
            cmd.Parameters.AddWithValue("@data", modelo.Desc_data);
            cmd.Parameters.AddWithValue("@visi", modelo.Desc_visi);
            cmd.Parameters.AddWithValue("@acomp", modelo.Desc_acomp);
            cmd.Parameters.AddWithValue("@conse", modelo.Desc_conse);
            cmd.Parameters.AddWithValue("@batis", modelo.Desc_batis);
        }

        public void Incluir(ModeloDescisao modelo)
        {
            // The trailing select @@IDENTITY returns the identity created by the insert.
            // ExecuteScalar yields it as a numeric object, and Convert.ToInt32 turns it into the
            // record's code.
            SqlCommand cmd = new SqlCommand("insert into descisao (desc_nome, desc_civil, desc_nasc, desc_sexo, desc_prof, desc_cep, desc_rua, desc_num, desc_bairro, desc_cidade, desc_estado, desc_comp, desc_cel, desc_whats, desc_desc, desc_data, desc_visi, desc_acomp, desc_conse, desc_batis) " +
                "values (@nome, @civil, @nasc, @sexo, @prof, @cep, @rua, @num, @bairro, @cidade, @estado, @comp, @cel, @whats, @desc, @data, @visi, @acomp, @conse, @batis); select @@IDENTITY;", conexao.ObjetoConexao);
            Parametros(cmd, modelo);
            conexao.Conectar();
            modelo.Desc_cod = Convert.ToInt32(cmd.ExecuteScalar());
            conexao.Desconectar();
        }

        public void Alterar(ModeloDescisao modelo)
        {
            SqlCommand cmd = new SqlCommand("update descisao set desc_nome = @nome, desc_civil = @civil, desc_nasc = @nasc, desc_sexo = @sexo, desc_prof = @prof, desc_cep = @cep, desc_rua = @rua, desc_num = @num, desc_bairro = @bairro, desc_cidade = @cidade, desc_estado = @estado, desc_comp = @comp, " +
                "desc_cel = @cel, desc_whats = @whats, desc_desc = @desc, desc_data = @data, desc_visi = @visi, desc_acomp = @acomp, desc_conse = @conse, desc_batis = @batis where desc_cod = @codigo", conexao.ObjetoConexao);
            Parametros(cmd, modelo);
            // Parametros leaves out the key, so the where clause's @codigo is added here. A code
            // with no matching row updates nothing and raises no error.
            cmd.Parameters.AddWithValue("@codigo", modelo.Desc_cod);
            conexao.Conectar();
            cmd.ExecuteNonQuery();
            conexao.Desconectar();
        }

        public void Excluir(int codigo)
        {
            // Deleting a code that doesn't exist affects no rows and raises no error.
            SqlCommand cmd = new SqlCommand("delete from descisao where desc_cod = @codigo", conexao.ObjetoConexao);
            cmd.Parameters.AddWithValue("@codigo", codigo);
            conexao.Conectar();
            cmd.ExecuteNonQuery();
            conexao.Desconectar();
        }

        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select desc_cod, desc_nome from descisao where desc_nome like @valor", conexao.ObjetoConexao);
            // Only code and name come back, in that order, and frm_consultadecisao relies on this
            // when it reads column 0 as the code. For example, "jo" becomes "%jo%".
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }

        public ModeloDescisao CarregaModeloDescisao(int codigo)
        {
            ModeloDescisao modelo = new ModeloDescisao();
            // The column order that select * returns doesn't matter, because each value below is
            // read by column name.
            SqlCommand cmd = new SqlCommand("select * from descisao where desc_cod = @codigo", conexao.ObjetoConexao);
            cmd.Parameters.AddWithValue("@codigo", codigo);
            conexao.Conectar();
            SqlDataReader registro = cmd.ExecuteReader();
            // With no matching row, the model comes back as constructed: Desc_cod 0 and all
            // strings empty. A DBNull column becomes an empty string through Convert.ToString.
            if (registro.Read())
            {
                modelo.Desc_cod = Convert.ToInt32(registro["desc_cod"]);
                modelo.Desc_nome = Convert.ToString(registro["desc_nome"]);
                modelo.Desc_civil = Convert.ToString(registro["desc_civil"]);
                modelo.Desc_nasc = Convert.ToString(registro["desc_nasc"]);
                modelo.Desc_sexo = Convert.ToString(registro["desc_sexo"]);
                modelo.Desc_prof = Convert.ToString(registro["desc_prof"]);
                modelo.Desc_cep = Convert.ToString(registro["desc_cep"]);
                modelo.Desc_rua = Convert.ToString(registro["desc_rua"]);
                modelo.Desc_num = Convert.ToString(registro["desc_num"]);
                modelo.Desc_bairro = Convert.ToString(registro["desc_bairro"]);
                modelo.Desc_cidade = Convert.ToString(registro["desc_cidade"]);
                modelo.Desc_estado = Convert.ToString(registro["desc_estado"]);
                modelo.Desc_comp = Convert.ToString(registro["desc_comp"]);
                modelo.Desc_cel = Convert.ToString(registro["desc_cel"]);
                modelo.Desc_whats = Convert.ToString(registro["desc_whats"]);
                modelo.Desc_desc = Convert.ToString(registro["desc_desc"]);
                modelo.Desc_data = Convert.ToString(registro["desc_data"]);
                modelo.Desc_visi = Convert.ToString(registro["desc_visi"]);
                modelo.Desc_acomp = Convert.ToString(registro["desc_acomp"]);
                modelo.Desc_conse = Convert.ToString(registro["desc_conse"]);
                modelo.Desc_batis = Convert.ToString(registro["desc_batis"]);
            }
            registro.Close();
            conexao.Desconectar();
            return modelo;
        }
    }
}
