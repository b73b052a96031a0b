namespace BRINORIO
{
    partial class frm_principal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            mnu_cadastros = new System.Windows.Forms.ToolStripMenuItem();
            mnu_decisao = new System.Windows.Forms.ToolStripMenuItem();
            mnu_unidademedida = new System.Windows.Forms.ToolStripMenuItem();
            mnu_consultas = new System.Windows.Forms.ToolStripMenuItem();
            mnu_categoria = new System.Windows.Forms.ToolStripMenuItem();
            mnu_configuracoes = new System.Windows.Forms.ToolStripMenuItem();
            mnu_configdb = new System.Windows.Forms.ToolStripMenuItem();
            mnu_configemail = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnu_cadastros, mnu_consultas, mnu_configuracoes });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(800, 24);
            menuStrip1.TabIndex = 0;
            // 
            // mnu_cadastros
            // 
            mnu_cadastros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnu_decisao, mnu_unidademedida });
            mnu_cadastros.Name = "mnu_cadastros";
            mnu_cadastros.Text = "Cadastros";
            // 
            // mnu_decisao
            // 
            mnu_decisao.Name = "mnu_decisao";
            mnu_decisao.Text = "Ficha de Decisão";
            mnu_decisao.Click += mnu_decisao_Click;
            // 
            // mnu_unidademedida
            // 
            mnu_unidademedida.Name = "mnu_unidademedida";
            mnu_unidademedida.Text = "Unidade de Medida";
            mnu_unidademedida.Click += mnu_unidademedida_Click;
            // 
            // mnu_consultas
            // 
            mnu_consultas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnu_categoria });
            mnu_consultas.Name = "mnu_consultas";
            mnu_consultas.Text = "Consultas";
            // 
            // mnu_categoria
            // 
            mnu_categoria.Name = "mnu_categoria";
            mnu_categoria.Text = "Categoria";
            mnu_categoria.Click += mnu_categoria_Click;
            // 
            // mnu_configuracoes
            // 
            mnu_configuracoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnu_configdb, mnu_configemail });
            mnu_configuracoes.Name = "mnu_configuracoes";
            mnu_configuracoes.Text = "Configurações";
            // 
            // mnu_configdb
            // 
            mnu_configdb.Name = "mnu_configdb";
            mnu_configdb.Text = "Banco de Dados";
            mnu_configdb.Click += mnu_configdb_Click;
            // 
            // mnu_configemail
            // 
            mnu_configemail.Name = "mnu_configemail";
            mnu_configemail.Text = "Servidor de E-mail";
            mnu_configemail.Click += mnu_configemail_Click;
            // 
            // frm_principal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(800, 500);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "frm_principal";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "BRINORIO";
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_cadastros;
        private System.Windows.Forms.ToolStripMenuItem mnu_decisao;
        private System.Windows.Forms.ToolStripMenuItem mnu_unidademedida;
        private System.Windows.Forms.ToolStripMenuItem mnu_consultas;
        private System.Windows.Forms.ToolStripMenuItem mnu_categoria;
        private System.Windows.Forms.ToolStripMenuItem mnu_configuracoes;
        private System.Windows.Forms.ToolStripMenuItem mnu_configdb;
        private System.Windows.Forms.ToolStripMenuItem mnu_configemail;
    }
}
