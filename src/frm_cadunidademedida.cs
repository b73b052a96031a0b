/*
 * Runs an add, search, update and delete screen for units of measure. The public operacao field
 * holds which edit is in progress, and alterabotoes switches the enabled controls among three
 * modes. Mode 1 is idle, with new and search enabled. Mode 2 is editing, with the data panel, save
 * and cancel enabled. Mode 3 is a loaded record, with update, delete and cancel enabled. Insert
 * and update set operacao before entering mode 2, and save reads it to choose between Incluir and
 * Alterar; search fills the fields from a lookup dialog. Each search, delete or save builds its
 * own DALLconexao and BLLUnidadeDeMedida.
 */
using System;
using System.Windows.Forms;
using BLL;
using Modelo;
using DAL;

namespace BRINORIO
{
    public partial class frm_cadunidademedida : Form
    {
        public frm_cadunidademedida()
        {
            InitializeComponent();
        }

        #region clean
        private void cleanDisplay()
        {
            txt_codMedida.Text = string.Empty;
            txt_nameuni.Text = string.Empty;
        }
        /// <summary>
        /// Everything is disabled first so each mode turns on only its own controls; any op other
        /// than 1, 2 or 3 leaves every button and the data panel disabled.
        /// </summary>
        public void alterabotoes(int op)
        {
            #region Desativa TUDO

            pn_data.Enabled = false;
            btn_inserir.Enabled = false;
            btn_localizar.Enabled = false;
            btn_alterar.Enabled = false;
            btn_excluir.Enabled = false;
            btn_cancel.Enabled = false;
            btn_save.Enabled = false;

            #endregion

            #region Escolha dos botoes

            if (op == 1) // vazio
            {
                btn_inserir.Enabled = true;
                btn_localizar.Enabled = true;
            }

            if (op == 2) // inserir e alterar
            {
                pn_data.Enabled = true;
                btn_save.Enabled = true;
                btn_cancel.Enabled = true;
            }

            if (op == 3) // consulta e exluir
            {
                btn_alterar.Enabled = true;
                btn_excluir.Enabled = true;
                btn_cancel.Enabled = true;
            }
            #endregion
        }

        #endregion

        #region Eventos comandos do metodo    inserir - alterar - excluir - salvar - cancelar
        /// <summary>
        /// The code box stays empty here, and the record code comes back from Incluir when saving.
        /// </summary>
        private void btn_inserir_Click(object sender, EventArgs e)
        {
            this.operacao = "inserir";
            alterabotoes(2);
          
            
        }

        private void btn_localizar_Click(object sender, EventArgs e)
        {
            using frm_consultaundmedida telaconsulta = new frm_consultaundmedida();
            {
                telaconsulta.ShowDialog();

                // A codigo of 0 is taken as no selection, so the fields are cleared and the form
                // goes back to mode 1.
                if (telaconsulta.codigo !=0)
                {
                    DALLconexao objdalc = new DALLconexao(DadosDaConexao.StringDeConexao);
                    BLLUnidadeDeMedida objuinidadeBLL = new BLLUnidadeDeMedida(objdalc);
                    ModeloUnidadeDeMedida objmodelo = objuinidadeBLL.CarregaModeloUnidadeDeMedida(telaconsulta.codigo);

                    txt_codMedida.Text = objmodelo.UmedCod.ToString();
                    txt_nameuni.Text = objmodelo.UmedNome.ToString();
                    alterabotoes(3); //achou o cadastro permitindo alterar ou excluir
                }
                else
                {
                    cleanDisplay();
                    alterabotoes(1);
                }
                telaconsulta.Dispose();
            }
        }


        private void btn_alterar_Click(object sender, EventArgs e)
        {
            this.operacao = "alterar";
            alterabotoes(2);
            
        }

        private void btn_excluir_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The DialogResult is compared by its name, so only the Yes answer deletes.
                if (MessageBox.Show("Deseja excluir o registro?", "Aviso", MessageBoxButtons.YesNo).ToString() == "Yes")
                {
                    DALLconexao objdalc = new DALLconexao(DadosDaConexao.StringDeConexao);
                    BLLUnidadeDeMedida objindumedidaBLL = new BLLUnidadeDeMedida(objdalc);

                    // The code comes from the display, which a prior search filled, since delete
                    // is enabled only in mode 3.
                    objindumedidaBLL.Excluir(Convert.ToInt32(txt_codMedida.Text));
                    cleanDisplay();
                    alterabotoes(1);
                }
            }
            catch
            {
                // Any exception, whatever its cause, shows this in-use message and returns to mode
                // 3, so the loaded record can still be edited or deleted.
                MessageBox.Show("Impossível excluir o registro. \n O registro esta sendo utilizado em outro local.");
                alterabotoes(3);

            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            
            try
            {
                ModeloUnidadeDeMedida objmodelo = new ModeloUnidadeDeMedida();
                objmodelo.UmedNome = txt_nameuni.Text;
                DALLconexao objdalc = new DALLconexao(DadosDaConexao.StringDeConexao);
                BLLUnidadeDeMedida objindumedidaBLL = new BLLUnidadeDeMedida(objdalc);

                // Any operacao other than "inserir" takes the update path, which parses the code
                // loaded by a search.
                if (operacao == "inserir")
                {
                    objindumedidaBLL.Incluir(objmodelo);
                    // The message shows whatever UmedCod Incluir leaves on the model.
                    MessageBox.Show("Cadastro efetuado: Código " + objmodelo.UmedCod.ToString());
                }
                else
                {
                    objmodelo.UmedCod = Convert.ToInt32(txt_codMedida.Text);
                    objindumedidaBLL.Alterar(objmodelo);
                    MessageBox.Show("Cadastro alterado");
                }

                cleanDisplay();
                alterabotoes(1);
            }
            catch (Exception ex)
            {

                // On failure the form stays in mode 2 with the entries kept, so the user can
                // correct them and save again.
                MessageBox.Show(ex.Message);
            }

        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            alterabotoes(1);
            cleanDisplay();
            
        }
        #endregion

        private void frm_cadunidademedida_Load(object sender, EventArgs e)
        {
            alterabotoes(1);
            cleanDisplay();
        }

        /// <summary>
        /// The form has no border, so this picture box is its close control.
        /// </summary>
        private void pb_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
