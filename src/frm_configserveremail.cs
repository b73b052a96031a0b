/*
 * Lets the user view and edit the email server settings stored in the file named by
 * Utility.FileConfigEmail: sender email, app password, host, port and encryption. On load, an
 * empty file prompts the user to start a new configuration. Otherwise the reader runs and the text
 * boxes are filled from the static CCH.ServerEmailConfig fields. Novo enables the input boxes.
 * Salvar converts the port and encryption text, writes everything through
 * Utility.ServerEmailConfigWrite and disables the boxes again.
 */
using System;
using System.Windows.Forms;

namespace BRINORIO
{
    public partial class frm_configserveremail : Form
    {

        /// <summary>
        /// One instance serves both load and save, so both use the same FileConfigEmail path.
        /// </summary>
        FFT.Utility Utility = new FFT.Utility();

        public frm_configserveremail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the five input boxes are disabled; the checkbox and both buttons stay usable, so
        /// Novo can unlock them again.
        /// </summary>
        private void blkcamps()
        {
            txt_senderEmail.Enabled = false;
            txt_host.Enabled = false;
            txt_port.Enabled = false;
            txt_pwd.Enabled = false;
            txt_ssl.Enabled = false;
        }

        private void unlockedcamps()
        {
            txt_senderEmail.Enabled=true;
            txt_host.Enabled = true;
            txt_port.Enabled = true;
            txt_pwd.Enabled = true;
            txt_ssl.Enabled = true;
        }
        private void btn_novo_Click(object sender, EventArgs e)
        {
            unlockedcamps();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
             bool ssl;
            // Only the exact texts "ssl" or "SSL" turn encryption on. "Ssl", " SSL" or an empty
            // box all save false.
            if(txt_ssl.Text == "ssl" || txt_ssl.Text == "SSL")
            {
                ssl = true;
            }
            else
            {
             ssl = false;
            }
            // An empty or non-numeric port throws FormatException, and a port outside the Int32
            // range throws OverflowException. Either happens before the write, so nothing is saved
            // and the boxes stay enabled.
            int Porta = System.Convert.ToInt32(txt_port.Text);
            Utility.ServerEmailConfigWrite(Utility.FileConfigEmail, txt_senderEmail.Text,txt_pwd.Text,txt_host.Text,Porta,ssl);
            MessageBox.Show("Configuração salva com sucesso!"
                                                    , "Configuração de servidor de e-mail"
                                                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            blkcamps();
        }
        private void frm_configserveremail_Load(object sender, EventArgs e)
        {
            if (Utility.IsFileEmpty(Utility.FileConfigEmail))
            {
                DialogResult result = MessageBox.Show("Arquivo de Configuração do servidor de email está vazio. Deseja realizar a configuração?"
                                                    , "Configuração de servidor de e-mail"
                                                    , MessageBoxButtons.YesNo
                                                    , MessageBoxIcon.Information);
                // Answering No leaves the boxes as the designer built them, which is enabled.
                if (result == DialogResult.Yes)
                {
                    btn_novo_Click(sender, e);
                }
            }
            else
            {
                // The static fields below are read right after this call, so they hold whatever it
                // leaves there.
                Utility.ServerEmailConfigReader(Utility.FileConfigEmail);

                txt_senderEmail.Text = CCH.ServerEmailConfig.senderMail;
                txt_pwd.Text = CCH.ServerEmailConfig.password;
                txt_host.Text = CCH.ServerEmailConfig.host;
                txt_port.Text = CCH.ServerEmailConfig.port.ToString();
                var ssl = CCH.ServerEmailConfig.ssl;
                // A false value leaves the box unchanged, which is empty on load, and Save reads
                // that back as false.
                if (ssl == true)
                {
                    txt_ssl.Text = "SSL";
                }

            }
        }

        private void chk_showPass_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_showPass.Checked)
            {
                // '\0' turns masking off, so the password shows as typed.
                txt_pwd.PasswordChar = '\0';
            }
            else
            {
                txt_pwd.PasswordChar = '*';
            }
        }
    }
}
