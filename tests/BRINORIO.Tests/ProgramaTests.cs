/*
 * Tests the main window and the configuration screens. The main menu must open each screen in menu
 * order. The database settings must be saved to the config file and loaded again when the form
 * reopens and when the program starts over through its entry point. An unreadable encrypted file
 * must give default values, and a connection test must pass with the test server's login and fail
 * with a wrong password. The e-mail server settings must be saved after the empty-file prompt and
 * read back on reopening.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAL;
using FFT;
using Xunit;

namespace BRINORIO.Tests
{
    [Collection("banco")]
    public class ProgramaTests
    {
        readonly SqlServerStandIn banco;
        readonly Utility utility = new Utility();

        public ProgramaTests(SqlServerStandIn banco)
        {
            this.banco = banco;
            banco.Aponta();
        }

        [Fact]
        public void JanelaPrincipalAbreCadaTela()
        {
            // Without the e-mail config file that screen asks a question on opening; Respostas
            // answers No so the loop is not held up.
            File.Delete(utility.FileConfigEmail);
            List<Type> abertas = new List<Type>();
            using frm_principal principal = new frm_principal();
            principal.Show();
            using Respostas r = new Respostas { Resposta = DialogResult.No };
            foreach (ToolStripMenuItem menu in principal.MainMenuStrip.Items)
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    item.PerformClick();
                    // The last open form is the one the click just opened.
                    Form tela = Application.OpenForms.Cast<Form>().Last();
                    abertas.Add(tela.GetType());
                    tela.Close();
                }
            }
            // The expected order is the menu order: Cadastros, then Consultas, then Configurações.
            Assert.Equal(new[] { typeof(frm_caddecisao), typeof(frm_cadunidademedida), typeof(frm_consultacategoria), typeof(frm_configDB), typeof(frm_configserveremail) }, abertas);
        }

        [Fact]
        public void ConfigDBSalvaEOProgramaReiniciaComAConexaoSalva()
        {
            File.Delete(utility.FileConfigDB);
            File.Delete(EndConfig.EncryptedDBfile);
            // Inside xunit's app domain there is no entry assembly, so Application.Restart throws
            // instead of starting another test host.
            Assert.Null(Assembly.GetEntryAssembly());
            using (Respostas r = new Respostas())
            using (frm_configDB tela = new frm_configDB())
            {
                tela.Show();
                Assert.Equal(new[] { "Arquivo de configuração do banco inexistente" }, r.Mensagens);
                tela.Escreve("txt_ip_server1", "127.0.0.1," + banco.Porta);
                tela.Escreve("txt_nome_banco", "brinorio");
                tela.Escreve("txt_nome_usrdb", "sa");
                tela.Escreve("txt_pwd_db", "Senha#123");
                // The save shows its message first and then tries to restart, which throws here as
                // the comment above explains.
                Assert.Throws<NotSupportedException>(() => tela.Clica("btn_save_con"));
                Assert.Equal("Configuração Salva com Sucesso!.", r.Mensagens.Last());
            }
            string[] salvos = { "127.0.0.1," + banco.Porta, "brinorio", "sa", "Senha#123" };
            // The config file holds the four values one per line, in field order.
            Assert.Equal(salvos, File.ReadAllLines(utility.FileConfigDB));

            using (frm_configDB tela = new frm_configDB())
            {
                tela.Show();
                Assert.Equal(salvos, new[] { "txt_ip_server1", "txt_nome_banco", "txt_nome_usrdb", "txt_pwd_db" }.Select(c => tela.Campo<TextBox>(c).Text));
                // A loaded configuration opens read-only until btn_new_con unlocks the fields.
                Assert.False(tela.Campo<TextBox>("txt_ip_server1").Enabled);
                tela.Clica("btn_new_con");
                Assert.True(tela.Campo<TextBox>("txt_ip_server1").Enabled);
            }

            // The restarted program loads the saved connection before its main window opens.
            DadosDaConexao.senha = "";
            string[] carregados = null;
            using Timer fecha = new Timer { Interval = 50 };
            // Invoke blocks the test thread, so the values are read from a WinForms Timer tick on
            // this thread's message loop; closing the first open form lets that run end.
            fecha.Tick += (s, e) =>
            {
                carregados = new[] { DadosDaConexao.servidor, DadosDaConexao.banco, DadosDaConexao.usuario, DadosDaConexao.senha };
                Application.OpenForms[0].Close();
            };
            fecha.Start();
            typeof(frm_principal).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal(salvos, carregados);
        }

        [Fact]
        public void ArquivoQueNaoDecriptaDaOsValoresPadrao()
        {
            // A file whose content does not decrypt must not stop the form from opening, and the
            // fields fall back to the values below.
            File.WriteAllBytes(EndConfig.EncryptedDBfile, new byte[48]);
            using frm_configDB tela = new frm_configDB();
            tela.Show();
            Assert.Equal(new[] { "0", "appdb", "sa", "" }, new[] { "txt_ip_server1", "txt_nome_banco", "txt_nome_usrdb", "txt_pwd_db" }.Select(c => tela.Campo<TextBox>(c).Text));
        }

        [Fact]
        public void TestarConexaoAceitaOsDadosCertosERecusaASenhaErrada()
        {
            File.Delete(EndConfig.EncryptedDBfile);
            using Respostas r = new Respostas();
            using frm_configDB tela = new frm_configDB();
            tela.Show();
            tela.Escreve("txt_ip_server1", "127.0.0.1," + banco.Porta);
            tela.Escreve("txt_nome_banco", "brinorio");
            tela.Escreve("txt_nome_usrdb", "sa");
            tela.Escreve("txt_pwd_db", "Senha#123");
            tela.Clica("btn_test_db");
            Assert.Equal("Conexão efetuada com sucesso", r.Mensagens.Last());
            // A wrong password makes the test server refuse the login, which the form reports with
            // its error message.
            tela.Escreve("txt_pwd_db", "errada");
            tela.Clica("btn_test_db");
            Assert.Equal("Erro ao se conectar no banco de dados \nVerifique os dados informados", r.Mensagens.Last());
        }

        [Fact]
        public void ServidorDeEmailPerguntaSalvaEReabre()
        {
            File.WriteAllText(utility.FileConfigEmail, "");
            using (Respostas r = new Respostas())
            using (frm_configserveremail tela = new frm_configserveremail())
            {
                tela.Show();
                Assert.Equal(new[] { "Arquivo de Configuração do servidor de email está vazio. Deseja realizar a configuração?" }, r.Mensagens);
                tela.Escreve("txt_senderEmail", "secretaria@igreja.org");
                tela.Escreve("txt_pwd", "app-senha");
                tela.Escreve("txt_host", "smtp.igreja.org");
                tela.Escreve("txt_port", "587");
                // Typed in lower case, the value comes back as "SSL" when the form reopens.
                tela.Escreve("txt_ssl", "ssl");
                tela.Clica("btn_save");
                Assert.Equal("Configuração salva com sucesso!", r.Mensagens.Last());
                // After saving, the fields lock.
                Assert.False(tela.Campo<TextBox>("txt_host").Enabled);
                tela.Campo<CheckBox>("chk_showPass").Checked = true;
                // Ticking the show-password box clears the mask character, so the password appears
                // as typed.
                Assert.Equal('\0', tela.Campo<TextBox>("txt_pwd").PasswordChar);
            }
            using (frm_configserveremail tela = new frm_configserveremail())
            {
                tela.Show();
                Assert.Equal(new[] { "secretaria@igreja.org", "app-senha", "smtp.igreja.org", "587", "SSL" },
                    new[] { "txt_senderEmail", "txt_pwd", "txt_host", "txt_port", "txt_ssl" }.Select(c => tela.Campo<TextBox>(c).Text));
            }
        }
    }
}
