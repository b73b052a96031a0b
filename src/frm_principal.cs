/*
 * Main window whose menu items, wired in the designer, each open a fresh instance of one screen.
 * Every screen is shown non-modally, so the menu stays usable and repeated clicks open more
 * windows.
 */
using System;
using System.Windows.Forms;

namespace BRINORIO
{
    public partial class frm_principal : Form
    {
        public frm_principal()
        {
            InitializeComponent();
        }

        private void mnu_decisao_Click(object sender, EventArgs e)
        {
            new frm_caddecisao().Show();
        }

        private void mnu_unidademedida_Click(object sender, EventArgs e)
        {
            new frm_cadunidademedida().Show();
        }

        private void mnu_categoria_Click(object sender, EventArgs e)
        {
            new frm_consultacategoria().Show();
        }

        private void mnu_configdb_Click(object sender, EventArgs e)
        {
            new frm_configDB().Show();
        }

        private void mnu_configemail_Click(object sender, EventArgs e)
        {
            new frm_configserveremail().Show();
        }
    }
}
