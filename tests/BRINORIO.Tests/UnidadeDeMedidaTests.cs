/*
 * Drives the unit-of-measure form through its buttons as a user would, with Respostas answering
 * every dialog. It checks the results both on the form's fields and directly in the undmedida
 * table. All tests share one database, so rows persist between them, and the checks use the codes
 * reported when a row is inserted rather than fixed numbers.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRINORIO.Tests
{
    [Collection("banco")]
    public class UnidadeDeMedidaTests
    {
        /// <summary>
        /// Tela.Linha returns null when no row matches, so the ?[0] reads below give null once a
        /// unit has been deleted.
        /// </summary>
        const string Nome = "select umed_nome from undmedida where umed_cod = @codigo";

        public UnidadeDeMedidaTests(SqlServerStandIn banco)
        {
            banco.Aponta();
        }

        static int Inclui(Form tela, string nome)
        {
            using Respostas r = new Respostas();
            tela.Clica("btn_inserir");
            tela.Escreve("txt_nameuni", nome);
            tela.Clica("btn_save");
            // Exactly one message must appear, or Single throws. For example, "Cadastro efetuado:
            // Código 7" becomes 7.
            return int.Parse(r.Mensagens.Single().Replace("Cadastro efetuado: Código ", ""));
        }

        static void Localiza(Form tela, string nome)
        {
            using Respostas r = new Respostas { NoDialogo = d => Tela.EscolheLinha(d, nome) };
            // The search dialog this button opens goes to EscolheLinha, which double-clicks the
            // row with that name and loads it into the form.
            tela.Clica("btn_localizar");
        }

        [Fact]
        public void InsereLocalizaAlteraEExclui()
        {
            using frm_cadunidademedida tela = new frm_cadunidademedida();
            tela.Show();
            int litro = Inclui(tela, "Litro");
            int metro = Inclui(tela, "Metro");
            Assert.NotEqual(litro, metro);

            Localiza(tela, "Metro");
            Assert.Equal(metro.ToString(), tela.Campo<TextBox>("txt_codMedida").Text);
            Assert.Equal("Metro", tela.Campo<TextBox>("txt_nameuni").Text);

            using (Respostas r = new Respostas())
            {
                tela.Clica("btn_alterar");
                tela.Escreve("txt_nameuni", "Metro linear");
                tela.Clica("btn_save");
                Assert.Equal(new[] { "Cadastro alterado" }, r.Mensagens);
            }
            // Confirms that the change was saved to the table, not only shown in the textbox.
            Assert.Equal("Metro linear", Tela.Linha(Nome, "@codigo", metro)?[0]);

            Localiza(tela, "Metro linear");
            // Answering No to the delete confirmation must keep the row. The next block answers
            // Yes, the default, which removes it.
            using (Respostas r = new Respostas { Resposta = DialogResult.No })
            {
                tela.Clica("btn_excluir");
            }
            Assert.Equal("Metro linear", Tela.Linha(Nome, "@codigo", metro)?[0]);
            using (Respostas r = new Respostas())
            {
                tela.Clica("btn_excluir");
            }
            Assert.Null(Tela.Linha(Nome, "@codigo", metro)?[0]);
            // Deleting one unit leaves the other untouched and clears the code field.
            Assert.Equal("Litro", Tela.Linha(Nome, "@codigo", litro)?[0]);
            Assert.Equal("", tela.Campo<TextBox>("txt_codMedida").Text);
        }

        [Fact]
        public void NomeVazioMostraAMensagemDaBLL()
        {
            using frm_cadunidademedida tela = new frm_cadunidademedida();
            tela.Show();
            using Respostas r = new Respostas();
            tela.Clica("btn_inserir");
            tela.Clica("btn_save");
            // Saving with an empty name shows the validation message, and the save button stays
            // enabled.
            Assert.Equal(new[] { "O nome da unidade de medida é obrigatório" }, r.Mensagens);
            Assert.True(tela.Campo<Button>("btn_save").Enabled);
        }
    }
}
