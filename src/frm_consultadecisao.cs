/*
 * Lets the user search decision records by name and pick one by double-click. The chosen code is
 * left in codigo after the form closes.
 */
using System;
using System.Windows.Forms;
using BLL;
using DAL;

namespace BRINORIO
{
    public partial class frm_consultadecisao : Form
    {
        /// <summary>
        /// Stays 0 when the form is closed without picking a row.
        /// </summary>
        public int codigo = 0;
        public frm_consultadecisao()
        {
            InitializeComponent();
        }

        private void Frm_consultadecisao_Load(object sender, EventArgs e)
        {
            // The search runs first because the grid's columns exist only once DataSource is set.
            // The empty search box lists all named records.
            Btn_localizar_Click(sender, e);

            dgv_dados.Columns[0].HeaderText = "Código";
            dgv_dados.Columns[0].Width = 50;
            dgv_dados.Columns[1].HeaderText = "Nome";
            dgv_dados.Columns[1].Width = 700;
        }
        private void Btn_localizar_Click(object sender, EventArgs e)
        {
            DALLconexao conexao = new DALLconexao(DadosDaConexao.StringDeConexao);
            BLLdescisao BLl = new BLLdescisao(conexao);
            dgv_dados.DataSource = BLl.Localizar(txt_pesquisa.Text);
        }
        private void Dgv_dados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so clicks there are ignored.
            if (e.RowIndex >= 0)
            {
                codigo = Convert.ToInt32(dgv_dados.Rows[e.RowIndex].Cells[0].Value);
                Close();
            }
        }
    }
}
