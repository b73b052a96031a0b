namespace BRINORIO
{
    partial class frm_consultadecisao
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
            groupBox1 = new System.Windows.Forms.GroupBox();
            btn_localizar = new System.Windows.Forms.Button();
            txt_pesquisa = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            dgv_dados = new System.Windows.Forms.DataGridView();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_dados).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btn_localizar);
            groupBox1.Controls.Add(txt_pesquisa);
            groupBox1.Location = new System.Drawing.Point(9, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(548, 69);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Dados da pesquisa";
            // 
            // btn_localizar
            // 
            btn_localizar.Location = new System.Drawing.Point(464, 28);
            btn_localizar.Name = "btn_localizar";
            btn_localizar.Size = new System.Drawing.Size(75, 23);
            btn_localizar.TabIndex = 1;
            btn_localizar.Text = "buscar";
            btn_localizar.UseVisualStyleBackColor = true;
            btn_localizar.Click += Btn_localizar_Click;
            // 
            // txt_pesquisa
            // 
            txt_pesquisa.Location = new System.Drawing.Point(6, 28);
            txt_pesquisa.Name = "txt_pesquisa";
            txt_pesquisa.Size = new System.Drawing.Size(439, 20);
            txt_pesquisa.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(dgv_dados);
            groupBox2.Location = new System.Drawing.Point(9, 78);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(548, 319);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Dados Retornados da pesquisa";
            // 
            // dgv_dados
            // 
            dgv_dados.AllowUserToAddRows = false;
            dgv_dados.AllowUserToDeleteRows = false;
            dgv_dados.BackgroundColor = System.Drawing.Color.White;
            dgv_dados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_dados.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv_dados.GridColor = System.Drawing.Color.Black;
            dgv_dados.Location = new System.Drawing.Point(3, 16);
            dgv_dados.Name = "dgv_dados";
            dgv_dados.ReadOnly = true;
            dgv_dados.Size = new System.Drawing.Size(542, 300);
            dgv_dados.TabIndex = 0;
            dgv_dados.CellDoubleClick += Dgv_dados_CellDoubleClick;
            // 
            // frm_consultadecisao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(563, 411);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_consultadecisao";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Consulta ficha de decisão";
            Load += Frm_consultadecisao_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_dados).EndInit();
            ResumeLayout(false);
        }
        #endregion

        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_localizar;
        private System.Windows.Forms.TextBox txt_pesquisa;
        private System.Windows.Forms.DataGridView dgv_dados;
    }
}
