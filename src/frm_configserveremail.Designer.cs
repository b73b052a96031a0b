namespace BRINORIO
{
    partial class frm_configserveremail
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
            pn_config = new System.Windows.Forms.Panel();
            btn_save = new System.Windows.Forms.Button();
            btn_novo = new System.Windows.Forms.Button();
            txt_ssl = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txt_port = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txt_host = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            chk_showPass = new System.Windows.Forms.CheckBox();
            txt_pwd = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txt_senderEmail = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            pn_config.SuspendLayout();
            SuspendLayout();
            // 
            // pn_config
            // 
            pn_config.Controls.Add(btn_save);
            pn_config.Controls.Add(btn_novo);
            pn_config.Controls.Add(txt_ssl);
            pn_config.Controls.Add(label5);
            pn_config.Controls.Add(txt_port);
            pn_config.Controls.Add(label4);
            pn_config.Controls.Add(txt_host);
            pn_config.Controls.Add(label3);
            pn_config.Controls.Add(chk_showPass);
            pn_config.Controls.Add(txt_pwd);
            pn_config.Controls.Add(label2);
            pn_config.Controls.Add(txt_senderEmail);
            pn_config.Controls.Add(label1);
            pn_config.Dock = System.Windows.Forms.DockStyle.Fill;
            pn_config.Location = new System.Drawing.Point(0, 0);
            pn_config.Name = "pn_config";
            pn_config.Size = new System.Drawing.Size(364, 379);
            pn_config.TabIndex = 0;
            // 
            // btn_save
            // 
            btn_save.Location = new System.Drawing.Point(185, 322);
            btn_save.Name = "btn_save";
            btn_save.Size = new System.Drawing.Size(145, 45);
            btn_save.TabIndex = 12;
            btn_save.Text = "Salvar";
            btn_save.UseVisualStyleBackColor = true;
            btn_save.Click += btn_save_Click;
            // 
            // btn_novo
            // 
            btn_novo.Location = new System.Drawing.Point(15, 322);
            btn_novo.Name = "btn_novo";
            btn_novo.Size = new System.Drawing.Size(145, 45);
            btn_novo.TabIndex = 11;
            btn_novo.Text = "Novo";
            btn_novo.UseVisualStyleBackColor = true;
            btn_novo.Click += btn_novo_Click;
            // 
            // txt_ssl
            // 
            txt_ssl.Location = new System.Drawing.Point(12, 291);
            txt_ssl.Name = "txt_ssl";
            txt_ssl.Size = new System.Drawing.Size(340, 23);
            txt_ssl.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 267);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(183, 15);
            label5.TabIndex = 9;
            label5.Text = "Criptografia do servidor de email:";
            // 
            // txt_port
            // 
            txt_port.Location = new System.Drawing.Point(12, 231);
            txt_port.Name = "txt_port";
            txt_port.Size = new System.Drawing.Size(78, 23);
            txt_port.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 204);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(148, 15);
            label4.TabIndex = 7;
            label4.Text = "Porta do servidor de email:";
            // 
            // txt_host
            // 
            txt_host.Location = new System.Drawing.Point(12, 174);
            txt_host.Name = "txt_host";
            txt_host.Size = new System.Drawing.Size(340, 23);
            txt_host.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 147);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(145, 15);
            label3.TabIndex = 5;
            label3.Text = "Host do servidor de email:";
            // 
            // chk_showPass
            // 
            chk_showPass.AutoSize = true;
            chk_showPass.Location = new System.Drawing.Point(250, 125);
            chk_showPass.Name = "chk_showPass";
            chk_showPass.Size = new System.Drawing.Size(102, 19);
            chk_showPass.TabIndex = 4;
            chk_showPass.Text = "Mostrar Senha";
            chk_showPass.UseVisualStyleBackColor = true;
            chk_showPass.CheckedChanged += chk_showPass_CheckedChanged;
            // 
            // txt_pwd
            // 
            txt_pwd.Location = new System.Drawing.Point(12, 96);
            txt_pwd.Name = "txt_pwd";
            txt_pwd.PasswordChar = '*';
            txt_pwd.Size = new System.Drawing.Size(340, 23);
            txt_pwd.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 78);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(130, 15);
            label2.TabIndex = 2;
            label2.Text = "Senha de app do Email:";
            // 
            // txt_senderEmail
            // 
            txt_senderEmail.Location = new System.Drawing.Point(12, 38);
            txt_senderEmail.Name = "txt_senderEmail";
            txt_senderEmail.Size = new System.Drawing.Size(340, 23);
            txt_senderEmail.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(78, 15);
            label1.TabIndex = 0;
            label1.Text = "Sender email:";
            // 
            // frm_configserveremail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(364, 379);
            Controls.Add(pn_config);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "frm_configserveremail";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Configuração de Servidor de Email";
            Load += frm_configserveremail_Load;
            pn_config.ResumeLayout(false);
            pn_config.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pn_config;
        private System.Windows.Forms.TextBox txt_senderEmail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_showPass;
        private System.Windows.Forms.TextBox txt_pwd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_host;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_port;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_novo;
        private System.Windows.Forms.TextBox txt_ssl;
        private System.Windows.Forms.Label label5;
    }
}
