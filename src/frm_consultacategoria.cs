/*
 * Lists categories found through BLLCategoria and passes the chosen category's code back through
 * the public codigo field. A search runs on load with the empty search box and again on each click
 * of buscar. Double-clicking a data row stores its first cell as the code and closes the form.
 */
using System;
using System.Windows.Forms;
using BLL;
using DAL;

namespace BRINORIO
{
    public partial class frm_consultacategoria : Form
    {
        /// <summary>
        /// Stays 0 if the form closes without a data row being double-clicked.
        /// </summary>
        public int codigo = 0;
        public frm_consultacategoria()
        {
            InitializeComponent();
        }

        private void Frm_consultacategoria_Load(object sender, EventArgs e)
        {
            Btn_localizar_Click(sender, e);

            // Headers are set after the search so that columns exist; the result needs at least
            // two columns or the indexer throws.
            dgv_dados.Columns[0].HeaderText = "Código";
            dgv_dados.Columns[0].Width = 50;
            dgv_dados.Columns[1].HeaderText = "Categoria";
            dgv_dados.Columns[1].Width = 700;
        }
        private void Btn_localizar_Click(object sender, EventArgs e)
        {
            // Utiliza a conexao criada em Configuração
            DALLconexao conexao = new DALLconexao(DadosDaConexao.StringDeConexao);

            // Passa a conexao criada em Configuração para a BLl
            BLLCategoria BLl = new BLLCategoria(conexao);

            dgv_dados.DataSource = BLl.Localizar(txt_pesquisa.Text);
        }
        private void Dgv_dados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                codigo = Convert.ToInt32(dgv_dados.Rows[e.RowIndex].Cells[0].Value);
                Close();
            }
        }
    }
}
