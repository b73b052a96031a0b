using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAL;

namespace BRINORIO.Tests
{
    /// <summary>
    /// Answers the dialogs that a handler opens, as a user would. MessageBox.Show blocks under Mono:
    /// each message box gets Resposta and its text goes to Mensagens; any other dialog goes to NoDialogo.
    /// </summary>
    sealed class Respostas : IDisposable
    {
        public readonly List<string> Mensagens = new List<string>();
        public DialogResult Resposta = DialogResult.Yes;
        public Action<Form> NoDialogo = f => f.Close();
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> vistos = new HashSet<Form>();

        public Respostas()
        {
            timer.Tick += (s, e) =>
            {
                List<Form> abertos = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                Form caixa = abertos.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (caixa != null && vistos.Add(caixa))
                {
                    Mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caixa));
                    caixa.DialogResult = Resposta;
                }
                // Another dialog is answered once no message box is open over it.
                foreach (Form f in abertos.Where(f => caixa == null && vistos.Add(f)))
                {
                    NoDialogo(f);
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    static class Tela
    {
        public static T Campo<T>(this Form form, string nome) where T : Control
        {
            return (T)form.Controls.Find(nome, true)[0];
        }

        public static void Clica(this Form form, string botao)
        {
            form.Campo<Button>(botao).PerformClick();
        }

        public static void Escreve(this Form form, string campo, string texto)
        {
            form.Campo<Control>(campo).Text = texto;
        }

        /// <summary>Double-clicks the grid row of a search dialog whose column 1 holds the text.</summary>
        public static void EscolheLinha(Form dialogo, string texto)
        {
            DataGridView grade = dialogo.Campo<DataGridView>("dgv_dados");
            DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == texto);
            dialogo.GetType().GetMethod("Dgv_dados_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dialogo, new object[] { grade, new DataGridViewCellEventArgs(1, linha.Index) });
        }

        /// <summary>The first row of a query run straight against the database, or null.</summary>
        public static object[] Linha(string sql, string parametro, object valor)
        {
            using SqlConnection conexao = new SqlConnection(DadosDaConexao.StringDeConexao);
            using SqlCommand cmd = new SqlCommand(sql, conexao);
            cmd.Parameters.AddWithValue(parametro, valor);
            conexao.Open();
            using SqlDataReader registro = cmd.ExecuteReader();
            if (!registro.Read())
            {
                return null;
            }
            object[] valores = new object[registro.FieldCount];
            registro.GetValues(valores);
            return valores;
        }
    }
}
