/*
 * Drives the decision form end to end against the test database. Fields are filled through the
 * form, the form is saved, and the stored row is read back with the Registro query to check each
 * column. Then the tests locate, edit and delete the record. Two tests check how the reason
 * checklist and the free "Outros" text box follow the checks, and that a new record starts without
 * the previous one's combo values or reason.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRINORIO.Tests
{
    [Collection("banco")]
    public class DecisaoTests
    {
        /// <summary>
        /// Column indexes used below: 0 name, 3 sex, 4 profession, 13 the reason chosen in the
        /// checklist, 12 the WhatsApp flag.
        /// </summary>
        const string Registro = "select desc_nome, desc_civil, desc_nasc, desc_sexo, desc_prof, desc_cep, desc_rua, desc_num, desc_bairro, desc_cidade, desc_estado, " +
            "desc_cel, desc_whats, desc_desc, desc_data, desc_visi, desc_acomp, desc_conse, desc_batis, desc_comp from descisao where desc_cod = @codigo";

        // The screen's fields in the order of Registro; the combo boxes and the checklist are set apart.
        static readonly string[] Textos = { "txtnome", "txt_nasc", "txtprof", "txtCep", "txtRua", "txtNum", "txtBairro", "txtCidade", "txtCel", "txtDataDecisao", "txtVisitas", "txtAcomp", "txtConse", "txtDataBatismo", "txtcomp" };

        public DecisaoTests(SqlServerStandIn banco)
        {
            banco.Aponta();
        }

        /// <summary>
        /// Single throws unless the save produced exactly one message, and the code is parsed from
        /// the text after "Cadastro efetuado: Código ".
        /// </summary>
        static int Salva(frm_caddecisao tela)
        {
            using Respostas r = new Respostas();
            tela.Clica("btn_save");
            return int.Parse(r.Mensagens.Single().Replace("Cadastro efetuado: Código ", ""));
        }

        /// <summary>
        /// Both checks and selects the item, as a mouse click would, so handlers tied to either
        /// change run; the third test makes checks that leave the selection in place.
        /// </summary>
        static void Marca(frm_caddecisao tela, int item)
        {
            CheckedListBox lista = tela.Campo<CheckedListBox>("checkedListBox1");
            lista.SetItemChecked(item, true);
            lista.SelectedIndex = item;
        }

        static void Localiza(frm_caddecisao tela, string nome)
        {
            using Respostas r = new Respostas { NoDialogo = d => Tela.EscolheLinha(d, nome) };
            tela.Clica("btn_localizar");
        }

        [Fact]
        public void InsereLocalizaAlteraEExclui()
        {
            using frm_caddecisao tela = new frm_caddecisao();
            tela.Show();
            tela.Clica("btn_inserir");
            string[] valores = { "Maria da Silva", "12/05/1990", "Professora", "01234-000", "Rua das Flores", "120", "Centro", "Recife", "(081) 9 9876-5432", "03/02/2024", "10/02 e 17/02", "João", "Pedro", "24/03/2024", "Bloco B, apto 3" };
            // The baptism date stays disabled until the member box is ticked.
            Assert.False(tela.Campo<MaskedTextBox>("txtDataBatismo").Enabled);
            tela.Campo<CheckBox>("chmemb").Checked = true;
            Assert.True(tela.Campo<MaskedTextBox>("txtDataBatismo").Enabled);
            for (int i = 0; i < Textos.Length; i++)
            {
                tela.Escreve(Textos[i], valores[i]);
            }
            tela.Campo<ComboBox>("cb_estcivil").SelectedItem = "Casado(a)";
            tela.Campo<ComboBox>("cb_sexo").SelectedItem = "Feminino";
            tela.Campo<ComboBox>("cb_uf").SelectedItem = "PE";
            tela.Campo<CheckBox>("cbwhats").Checked = true;
            Marca(tela, 1);
            int codigo = Salva(tela);
            // A ticked WhatsApp box is stored as "Sim", and checklist item 1 is stored as
            // "Batismo" in the reason column.
            Assert.Equal(new object[] { "Maria da Silva", "Casado(a)", "12/05/1990", "Feminino", "Professora", "01234-000", "Rua das Flores", "120", "Centro", "Recife", "PE",
                "(081) 9 9876-5432", "Sim", "Batismo", "03/02/2024", "10/02 e 17/02", "João", "Pedro", "24/03/2024", "Bloco B, apto 3" }, Tela.Linha(Registro, "@codigo", codigo));
            // A successful save clears the form.
            Assert.Equal("", tela.Campo<TextBox>("txtnome").Text);

            Localiza(tela, "Maria da Silva");
            Assert.Equal(codigo.ToString(), tela.Campo<TextBox>("txtCod").Text);
            // Locating must load every text field back exactly as typed, in Textos order.
            Assert.Equal(valores, Textos.Select(c => tela.Campo<Control>(c).Text));
            Assert.Equal("Casado(a)", tela.Campo<ComboBox>("cb_estcivil").Text);
            Assert.Equal("Feminino", tela.Campo<ComboBox>("cb_sexo").Text);
            Assert.Equal("PE", tela.Campo<ComboBox>("cb_uf").Text);
            Assert.True(tela.Campo<CheckBox>("cbwhats").Checked);
            Assert.Equal(new object[] { "Batismo" }, tela.Campo<CheckedListBox>("checkedListBox1").CheckedItems.Cast<object>());

            using (Respostas r = new Respostas())
            {
                tela.Clica("btn_alterar");
                tela.Escreve("txtprof", "Diretora");
                tela.Clica("btn_save");
                Assert.Equal(new[] { "Cadastro alterado" }, r.Mensagens);
            }
            object[] alterado = Tela.Linha(Registro, "@codigo", codigo);
            // Indexes 0, 4 and 13 are name, profession and reason: only the profession changes and
            // the reason survives the edit.
            Assert.Equal(new object[] { "Maria da Silva", "Diretora", "Batismo" }, new[] { alterado[0], alterado[4], alterado[13] });

            Localiza(tela, "Maria da Silva");
            using (Respostas r = new Respostas())
            {
                tela.Clica("btn_excluir");
            }
            // After deletion the query finds no row, and Linha gives null.
            Assert.Null(Tela.Linha(Registro, "@codigo", codigo));
        }

        [Fact]
        public void NovoRegistroNaoHerdaOMotivoNemOsCombosDoAnterior()
        {
            using frm_caddecisao tela = new frm_caddecisao();
            tela.Show();
            tela.Clica("btn_inserir");
            tela.Escreve("txtnome", "Ana");
            tela.Campo<ComboBox>("cb_sexo").SelectedItem = "Feminino";
            // Item 3 shows the txtOutros box; marking item 2 afterwards must leave a reason the
            // next record could wrongly inherit.
            Marca(tela, 3);
            Assert.True(tela.Campo<TextBox>("txtOutros").Visible);
            Marca(tela, 2);
            Salva(tela);

            tela.Clica("btn_inserir");
            tela.Escreve("txtnome", "Bruno");
            int codigo = Salva(tela);
            object[] registro = Tela.Linha(Registro, "@codigo", codigo);
            // Indexes 3 and 13 are sex and reason; both must be empty for the second record even
            // though the first had them set.
            Assert.Equal(new object[] { "", "" }, new[] { registro[3], registro[13] });
        }

        [Fact]
        public void MotivoSegueAsMarcasEOutrosGuardaOTextoDigitado()
        {
            using frm_caddecisao tela = new frm_caddecisao();
            tela.Show();
            tela.Clica("btn_inserir");
            tela.Escreve("txtnome", "Carla");
            CheckedListBox lista = tela.Campo<CheckedListBox>("checkedListBox1");
            Marca(tela, 1);
            // Check changes that leave the selection where it is, as the space bar makes them.
            lista.SetItemChecked(1, false);
            lista.SetItemChecked(3, true);
            // Lets queued handlers run, since these checks come without a selection change.
            Application.DoEvents();
            Assert.True(tela.Campo<TextBox>("txtOutros").Visible);
            tela.Escreve("txtOutros", "Transferência de outra igreja");
            int codigo = Salva(tela);
            // With "Outros" checked, the typed text itself is stored as the reason.
            Assert.Equal("Transferência de outra igreja", Tela.Linha(Registro, "@codigo", codigo)[13]);

            Localiza(tela, "Carla");
            Assert.Equal(new object[] { "Outros" }, lista.CheckedItems.Cast<object>());
            Assert.Equal("Transferência de outra igreja", tela.Campo<TextBox>("txtOutros").Text);
            tela.Clica("btn_alterar");
            Assert.True(tela.Campo<TextBox>("txtOutros").Visible);
            tela.Clica("btn_cancel");

            tela.Clica("btn_inserir");
            tela.Escreve("txtnome", "Davi");
            Marca(tela, 2);
            lista.SetItemChecked(2, false);
            Application.DoEvents();
            // Unchecking the only marked item hides the box again, and the stored reason is empty.
            Assert.False(tela.Campo<TextBox>("txtOutros").Visible);
            Assert.Equal("", Tela.Linha(Registro, "@codigo", Salva(tela))[13]);
        }
    }
}
