namespace BRINORIO
{
    partial class frm_configDB
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_ip_server1 = new System.Windows.Forms.TextBox();
            this.txt_nome_banco = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_nome_usrdb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_pwd_db = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_test_db = new System.Windows.Forms.Button();
            this.btn_clean_data = new System.Windows.Forms.Button();
            this.btn_save_con = new System.Windows.Forms.Button();
            this.btn_new_con = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP Servidor:";
            // 
            // txt_ip_server1
            // 
            this.txt_ip_server1.Location = new System.Drawing.Point(135, 19);
            this.txt_ip_server1.Name = "txt_ip_server1";
            this.txt_ip_server1.Size = new System.Drawing.Size(151, 23);
            this.txt_ip_server1.TabIndex = 1;
            // 
            // txt_nome_banco
            // 
            this.txt_nome_banco.Location = new System.Drawing.Point(135, 48);
            this.txt_nome_banco.Name = "txt_nome_banco";
            this.txt_nome_banco.Size = new System.Drawing.Size(151, 23);
            this.txt_nome_banco.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nome Banco:";
            // 
            // txt_nome_usrdb
            // 
            this.txt_nome_usrdb.Location = new System.Drawing.Point(136, 80);
            this.txt_nome_usrdb.Name = "txt_nome_usrdb";
            this.txt_nome_usrdb.Size = new System.Drawing.Size(151, 23);
            this.txt_nome_usrdb.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Usuário:";
            // 
            // txt_pwd_db
            // 
            this.txt_pwd_db.Location = new System.Drawing.Point(135, 114);
            this.txt_pwd_db.Name = "txt_pwd_db";
            this.txt_pwd_db.PasswordChar = '*';
            this.txt_pwd_db.Size = new System.Drawing.Size(151, 23);
            this.txt_pwd_db.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 6;
            this.label4.Text = "Senha:";
            // 
            // btn_test_db
            // 
            this.btn_test_db.Location = new System.Drawing.Point(82, 185);
            this.btn_test_db.Name = "btn_test_db";
            this.btn_test_db.Size = new System.Drawing.Size(102, 23);
            this.btn_test_db.TabIndex = 8;
            this.btn_test_db.Text = "Testar Conexão";
            this.btn_test_db.UseVisualStyleBackColor = true;
            this.btn_test_db.Click += new System.EventHandler(this.btn_test_db_Click);
            // 
            // btn_clean_data
            // 
            this.btn_clean_data.Location = new System.Drawing.Point(190, 185);
            this.btn_clean_data.Name = "btn_clean_data";
            this.btn_clean_data.Size = new System.Drawing.Size(102, 23);
            this.btn_clean_data.TabIndex = 9;
            this.btn_clean_data.Text = "Limpar Dados";
            this.btn_clean_data.UseVisualStyleBackColor = true;
            this.btn_clean_data.Click += new System.EventHandler(this.btn_clean_data_Click);
            // 
            // btn_save_con
            // 
            this.btn_save_con.Location = new System.Drawing.Point(298, 185);
            this.btn_save_con.Name = "btn_save_con";
            this.btn_save_con.Size = new System.Drawing.Size(91, 23);
            this.btn_save_con.TabIndex = 10;
            this.btn_save_con.Text = "Salvar e Sair";
            this.btn_save_con.UseVisualStyleBackColor = true;
            this.btn_save_con.Click += new System.EventHandler(this.btn_save_con_Click);
            // 
            // btn_new_con
            // 
            this.btn_new_con.Location = new System.Drawing.Point(11, 185);
            this.btn_new_con.Name = "btn_new_con";
            this.btn_new_con.Size = new System.Drawing.Size(65, 23);
            this.btn_new_con.TabIndex = 11;
            this.btn_new_con.Text = "Novo";
            this.btn_new_con.UseVisualStyleBackColor = true;
            this.btn_new_con.Click += new System.EventHandler(this.btn_new_con_Click);
            // 
            // frm_configDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(398, 219);
            this.Controls.Add(this.btn_new_con);
            this.Controls.Add(this.btn_save_con);
            this.Controls.Add(this.btn_clean_data);
            this.Controls.Add(this.btn_test_db);
            this.Controls.Add(this.txt_pwd_db);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_nome_usrdb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_nome_banco);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ip_server1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_configDB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração do Banco de Dados";
            this.Load += new System.EventHandler(this.frm_configDB_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_ip_server1;
        private System.Windows.Forms.TextBox txt_nome_banco;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_nome_usrdb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_pwd_db;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_test_db;
        private System.Windows.Forms.Button btn_clean_data;
        private System.Windows.Forms.Button btn_save_con;
        private System.Windows.Forms.Button btn_new_con;
    }
}
