/*
 * Starts the Windows Forms app, loading the connection settings into DadosDaConexao before it
 * shows frm_principal.
 */
using System;
using System.Windows.Forms;
using DAL;
using ENP;
using FFT;

namespace BRINORIO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The connection saved in "Configuração do Banco de Dados": server, database, user, password.
            if (new Utility().verifyfile(EndConfig.EncryptedDBfile))
            {
                string[] lines = Encrypted.DecryptAndReadFromFileAll(EndConfig.EncryptedDBfile, keys.KeyEncripted);
                // A key that can't decrypt the file (null) or fewer than four lines leaves
                // DadosDaConexao at its empty defaults, and the program still starts. The same
                // happens when the file is missing.
                if (lines != null && lines.Length >= 4)
                {
                    DadosDaConexao.servidor = lines[0];
                    DadosDaConexao.banco = lines[1];
                    DadosDaConexao.usuario = lines[2];
                    DadosDaConexao.senha = lines[3];
                }
            }
            Application.Run(new frm_principal());
        }
    }
}
