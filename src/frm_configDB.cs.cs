/*
 * Lets the user view, edit, test and save the database connection settings. On load, if the
 * encrypted settings file exists, descript decrypts it, fills the four text boxes and disables
 * them; Novo or Limpar Dados enables them again. Testing copies the fields into DadosDaConexao and
 * opens, then closes, a SqlConnection built from its connection string. Saving writes the fields
 * through ult, and only when that reports success does it encrypt them to the encrypted file and
 * restart the application.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using DAL;
using ENP;
using FFT;

namespace BRINORIO
{
    public partial class frm_configDB : Form
    {
        /// <summary>
        /// Holds the result of the last save; it is passed into createfiledbconfig and then
        /// replaced by that call's return value.
        /// </summary>
        bool bRet;
        public frm_configDB()
        {
            InitializeComponent();
        }
        
     private void btn_clean_data_Click(object sender, EventArgs e)
        {
            txt_ip_server1.Text = string.Empty;
            txt_nome_banco.Text = string.Empty;
            txt_nome_usrdb.Text = string.Empty;
            txt_pwd_db.Text = string.Empty;
            unlockedbtn();
        }
 
     FFT.Utility ult = new FFT.Utility();

     private void btn_save_con_Click(object sender, EventArgs e)
     {
         fileconfigdb = ult.FileConfigDB;
         // The encrypted copy, the message and the restart below run only when this returns true;
         // otherwise the form stays open with no message.
         bRet = ult.createfiledbconfig(fileconfigdb, txt_ip_server1.Text, txt_nome_banco.Text, txt_nome_usrdb.Text, txt_pwd_db.Text, bRet);

         if (bRet)
         {
           
             Encrypted.EncryptAndSaveToFileConfigDB(txt_ip_server1.Text, txt_nome_banco.Text, txt_nome_usrdb.Text, txt_pwd_db.Text, FFT.EndConfig.EncryptedDBfile, FFT.keys.KeyEncripted);
            
             MessageBox.Show("Configuração Salva com Sucesso!.");
             // Restart ends this process and launches a new instance of the application.
             Application.Restart();
         }
     }
     /// <summary>
     /// Disables the four text boxes so loaded values cannot be edited until Novo or Limpar Dados
     /// enables them.
     /// </summary>
     private void blkbtn()
     {
         txt_ip_server1.Enabled = false;
         txt_nome_banco.Enabled = false;
         txt_nome_usrdb.Enabled = false;
         txt_pwd_db.Enabled = false;
     }
     private void unlockedbtn()
     {
         txt_ip_server1.Enabled = true;
         txt_nome_banco.Enabled = true;
         txt_nome_usrdb.Enabled = true;
         txt_pwd_db.Enabled = true;
     }

     private void btn_new_con_Click(object sender, EventArgs e)
     {
         unlockedbtn();
     }
     
     private void readerFileConfig()
     {
         descript(EndConfig.EncryptedDBfile, keys.KeyEncripted);
       
     }

     string fileconfigdb = "";
     private void frm_configDB_Load(object sender, EventArgs e)
     {
         fileconfigdb = ult.FileConfigDB;
         bool c = ult.verifyfile(EndConfig.EncryptedDBfile);
         if (c)
         {
             readerFileConfig();
             blkbtn();
         }
         else
         {
             MessageBox.Show("Arquivo de configuração do banco inexistente");
         }
     }
   
     private void btn_test_db_Click(object sender, EventArgs e)
     {
         try
         {
             // The shared DadosDaConexao values are overwritten here even if the connection
             // attempt below fails.
             DadosDaConexao.servidor = txt_ip_server1.Text;
             DadosDaConexao.banco = txt_nome_banco.Text;
             DadosDaConexao.usuario = txt_nome_usrdb.Text;
             DadosDaConexao.senha = txt_pwd_db.Text;


             SqlConnection conexao = new SqlConnection();
             conexao.ConnectionString = DadosDaConexao.StringDeConexao;
             // Open throws on bad credentials or an unreachable server; the catch blocks turn that
             // into a message box.
             conexao.Open();
             conexao.Close();
             MessageBox.Show("Conexão efetuada com sucesso", "Conexão com banco de dados configurada", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
         catch (SqlException)
         {
             MessageBox.Show("Erro ao se conectar no banco de dados \nVerifique os dados informados");
         }
         catch (Exception erro)
         {
             MessageBox.Show(erro.Message);
         }
     }
     private void descript(string inputFile, string key)
     {

         string[] lines = Encrypted.DecryptAndReadFromFileAll(inputFile,key);

         // The decrypted text needs at least four lines in the order server, database, user,
         // password; any extra lines are ignored.
         if (lines != null && lines.Length >= 4)
         {
             DadosDaConexao.servidor = lines[0];
             DadosDaConexao.banco = lines[1];
             DadosDaConexao.usuario = lines[2];
             DadosDaConexao.senha = lines[3];

             txt_ip_server1.Text = DadosDaConexao.servidor;
             txt_nome_banco.Text = DadosDaConexao.banco;
             txt_nome_usrdb.Text = DadosDaConexao.usuario;
             txt_pwd_db.Text = DadosDaConexao.senha;

             txt_pwd_db.PasswordChar = '*';

         }
         else
         {
             // When the file yields null or fewer than four lines, default values fill the boxes
             // and DadosDaConexao keeps its previous values.
             txt_ip_server1.Text = "0";
             txt_nome_banco.Text = "appdb";
             txt_nome_usrdb.Text = "sa";
             txt_pwd_db.Text = "";
         }
     }
    }
}
