namespace Particolari_FTP
{
    partial class Impostazioni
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Impostazioni));
            this.lbl_Host = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Username = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Password = new DevExpress.XtraEditors.LabelControl();
            this.txt_Host = new DevExpress.XtraEditors.TextEdit();
            this.txt_Username = new DevExpress.XtraEditors.TextEdit();
            this.txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.btn_Salva_Impostazioni_FTP = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Test_FTP = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Chiudi = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Test_FTP = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Host.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Username.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Host
            // 
            this.lbl_Host.Location = new System.Drawing.Point(3, 6);
            this.lbl_Host.Name = "lbl_Host";
            this.lbl_Host.Size = new System.Drawing.Size(47, 13);
            this.lbl_Host.TabIndex = 0;
            this.lbl_Host.Text = "Host FTP:";
            // 
            // lbl_Username
            // 
            this.lbl_Username.Location = new System.Drawing.Point(3, 32);
            this.lbl_Username.Name = "lbl_Username";
            this.lbl_Username.Size = new System.Drawing.Size(52, 13);
            this.lbl_Username.TabIndex = 1;
            this.lbl_Username.Text = "Username:";
            // 
            // lbl_Password
            // 
            this.lbl_Password.Location = new System.Drawing.Point(3, 58);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(50, 13);
            this.lbl_Password.TabIndex = 2;
            this.lbl_Password.Text = "Password:";
            // 
            // txt_Host
            // 
            this.txt_Host.Location = new System.Drawing.Point(61, 3);
            this.txt_Host.Name = "txt_Host";
            this.txt_Host.Size = new System.Drawing.Size(229, 20);
            this.txt_Host.TabIndex = 3;
            this.txt_Host.TextChanged += new System.EventHandler(this.txt_Host_TextChanged);
            // 
            // txt_Username
            // 
            this.txt_Username.Location = new System.Drawing.Point(61, 29);
            this.txt_Username.Name = "txt_Username";
            this.txt_Username.Size = new System.Drawing.Size(229, 20);
            this.txt_Username.TabIndex = 4;
            this.txt_Username.TextChanged += new System.EventHandler(this.txt_Username_TextChanged);
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(61, 55);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Properties.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(229, 20);
            this.txt_Password.TabIndex = 5;
            this.txt_Password.TextChanged += new System.EventHandler(this.txt_Password_TextChanged);
            // 
            // btn_Salva_Impostazioni_FTP
            // 
            this.btn_Salva_Impostazioni_FTP.Image = ((System.Drawing.Image)(resources.GetObject("btn_Salva_Impostazioni_FTP.Image")));
            this.btn_Salva_Impostazioni_FTP.Location = new System.Drawing.Point(3, 80);
            this.btn_Salva_Impostazioni_FTP.Name = "btn_Salva_Impostazioni_FTP";
            this.btn_Salva_Impostazioni_FTP.Size = new System.Drawing.Size(134, 37);
            this.btn_Salva_Impostazioni_FTP.TabIndex = 6;
            this.btn_Salva_Impostazioni_FTP.Text = "Salva Impostazioni";
            this.btn_Salva_Impostazioni_FTP.Click += new System.EventHandler(this.btn_Salva_Impostazioni_FTP_Click);
            // 
            // btn_Test_FTP
            // 
            this.btn_Test_FTP.Image = ((System.Drawing.Image)(resources.GetObject("btn_Test_FTP.Image")));
            this.btn_Test_FTP.Location = new System.Drawing.Point(401, 3);
            this.btn_Test_FTP.Name = "btn_Test_FTP";
            this.btn_Test_FTP.Size = new System.Drawing.Size(134, 37);
            this.btn_Test_FTP.TabIndex = 7;
            this.btn_Test_FTP.Text = "Test FTP";
            this.btn_Test_FTP.Click += new System.EventHandler(this.btn_Test_FTP_Click);
            // 
            // btn_Chiudi
            // 
            this.btn_Chiudi.Image = ((System.Drawing.Image)(resources.GetObject("btn_Chiudi.Image")));
            this.btn_Chiudi.Location = new System.Drawing.Point(156, 80);
            this.btn_Chiudi.Name = "btn_Chiudi";
            this.btn_Chiudi.Size = new System.Drawing.Size(134, 37);
            this.btn_Chiudi.TabIndex = 8;
            this.btn_Chiudi.Text = "Chiudi";
            this.btn_Chiudi.Click += new System.EventHandler(this.btn_Chiudi_Click);
            // 
            // lbl_Test_FTP
            // 
            this.lbl_Test_FTP.Appearance.BackColor = System.Drawing.Color.White;
            this.lbl_Test_FTP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Test_FTP.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl_Test_FTP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Test_FTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.lbl_Test_FTP.Location = new System.Drawing.Point(296, 46);
            this.lbl_Test_FTP.Name = "lbl_Test_FTP";
            this.lbl_Test_FTP.Size = new System.Drawing.Size(335, 71);
            this.lbl_Test_FTP.TabIndex = 9;
            // 
            // Impostazioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Test_FTP);
            this.Controls.Add(this.btn_Chiudi);
            this.Controls.Add(this.btn_Test_FTP);
            this.Controls.Add(this.btn_Salva_Impostazioni_FTP);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.txt_Username);
            this.Controls.Add(this.txt_Host);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.lbl_Username);
            this.Controls.Add(this.lbl_Host);
            this.Name = "Impostazioni";
            this.Size = new System.Drawing.Size(634, 120);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Host.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Username.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Password.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_Host;
        private DevExpress.XtraEditors.LabelControl lbl_Username;
        private DevExpress.XtraEditors.LabelControl lbl_Password;
        private DevExpress.XtraEditors.TextEdit txt_Host;
        private DevExpress.XtraEditors.TextEdit txt_Username;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.SimpleButton btn_Salva_Impostazioni_FTP;
        private DevExpress.XtraEditors.SimpleButton btn_Test_FTP;
        private DevExpress.XtraEditors.SimpleButton btn_Chiudi;
        private DevExpress.XtraEditors.LabelControl lbl_Test_FTP;
    }
}
