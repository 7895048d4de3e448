namespace Particolari_FTP
{
    partial class Download_FTP
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Download_FTP));
            this.btn_Chiudi = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Download_FTP = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Aggiorna_Lista = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nome_file = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progresso_file = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocita_file = new DevExpress.XtraGrid.Columns.GridColumn();
            this.avanzamento_file = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stato_file = new DevExpress.XtraGrid.Columns.GridColumn();
            this.url_completa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dimensione_file = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.lbl_Download = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Chiudi
            // 
            this.btn_Chiudi.Image = ((System.Drawing.Image)(resources.GetObject("btn_Chiudi.Image")));
            this.btn_Chiudi.Location = new System.Drawing.Point(309, 3);
            this.btn_Chiudi.Name = "btn_Chiudi";
            this.btn_Chiudi.Size = new System.Drawing.Size(134, 37);
            this.btn_Chiudi.TabIndex = 10;
            this.btn_Chiudi.Text = "Chiudi";
            this.btn_Chiudi.Click += new System.EventHandler(this.btn_Chiudi_Click_1);
            // 
            // btn_Download_FTP
            // 
            this.btn_Download_FTP.Enabled = false;
            this.btn_Download_FTP.Image = ((System.Drawing.Image)(resources.GetObject("btn_Download_FTP.Image")));
            this.btn_Download_FTP.Location = new System.Drawing.Point(156, 3);
            this.btn_Download_FTP.Name = "btn_Download_FTP";
            this.btn_Download_FTP.Size = new System.Drawing.Size(134, 37);
            this.btn_Download_FTP.TabIndex = 9;
            this.btn_Download_FTP.Text = "Download";
            this.btn_Download_FTP.Click += new System.EventHandler(this.btn_Download_FTP_Click);
            // 
            // btn_Aggiorna_Lista
            // 
            this.btn_Aggiorna_Lista.Image = ((System.Drawing.Image)(resources.GetObject("btn_Aggiorna_Lista.Image")));
            this.btn_Aggiorna_Lista.Location = new System.Drawing.Point(3, 3);
            this.btn_Aggiorna_Lista.Name = "btn_Aggiorna_Lista";
            this.btn_Aggiorna_Lista.Size = new System.Drawing.Size(134, 37);
            this.btn_Aggiorna_Lista.TabIndex = 11;
            this.btn_Aggiorna_Lista.Text = "Aggiorna";
            this.btn_Aggiorna_Lista.Click += new System.EventHandler(this.btn_Aggiorna_Lista_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(3, 46);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.gridControl1.Size = new System.Drawing.Size(628, 71);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nome_file,
            this.progresso_file,
            this.velocita_file,
            this.avanzamento_file,
            this.stato_file,
            this.url_completa,
            this.dimensione_file});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // nome_file
            // 
            this.nome_file.Caption = "File";
            this.nome_file.FieldName = "nome_file";
            this.nome_file.Name = "nome_file";
            this.nome_file.OptionsColumn.AllowEdit = false;
            this.nome_file.Visible = true;
            this.nome_file.VisibleIndex = 0;
            // 
            // progresso_file
            // 
            this.progresso_file.Caption = "Progresso";
            this.progresso_file.FieldName = "progresso_file";
            this.progresso_file.Name = "progresso_file";
            this.progresso_file.OptionsColumn.AllowEdit = false;
            this.progresso_file.Visible = true;
            this.progresso_file.VisibleIndex = 1;
            // 
            // velocita_file
            // 
            this.velocita_file.Caption = "Velocità";
            this.velocita_file.FieldName = "velocita_file";
            this.velocita_file.Name = "velocita_file";
            this.velocita_file.OptionsColumn.AllowEdit = false;
            this.velocita_file.Visible = true;
            this.velocita_file.VisibleIndex = 3;
            // 
            // avanzamento_file
            // 
            this.avanzamento_file.Caption = "Avanzamento";
            this.avanzamento_file.FieldName = "avanzamento_file";
            this.avanzamento_file.Name = "avanzamento_file";
            this.avanzamento_file.OptionsColumn.AllowEdit = false;
            this.avanzamento_file.Visible = true;
            this.avanzamento_file.VisibleIndex = 2;
            // 
            // stato_file
            // 
            this.stato_file.Caption = "Stato";
            this.stato_file.FieldName = "stato_file";
            this.stato_file.Name = "stato_file";
            this.stato_file.OptionsColumn.AllowEdit = false;
            this.stato_file.Visible = true;
            this.stato_file.VisibleIndex = 4;
            // 
            // url_completa
            // 
            this.url_completa.Caption = "Url";
            this.url_completa.FieldName = "url_completa";
            this.url_completa.Name = "url_completa";
            this.url_completa.OptionsColumn.AllowEdit = false;
            // 
            // dimensione_file
            // 
            this.dimensione_file.Caption = "Dimensione";
            this.dimensione_file.FieldName = "dimensione_file";
            this.dimensione_file.Name = "dimensione_file";
            this.dimensione_file.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.repositoryItemProgressBar1.ReadOnly = true;
            // 
            // lbl_Download
            // 
            this.lbl_Download.Appearance.BackColor = System.Drawing.Color.White;
            this.lbl_Download.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Download.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl_Download.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Download.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lbl_Download.Location = new System.Drawing.Point(472, 3);
            this.lbl_Download.Name = "lbl_Download";
            this.lbl_Download.Size = new System.Drawing.Size(159, 37);
            this.lbl_Download.TabIndex = 13;
            this.lbl_Download.Text = "Fare click su \"Aggiorna\"";
            // 
            // Download_FTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Download);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btn_Aggiorna_Lista);
            this.Controls.Add(this.btn_Chiudi);
            this.Controls.Add(this.btn_Download_FTP);
            this.Name = "Download_FTP";
            this.Size = new System.Drawing.Size(634, 120);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btn_Chiudi;
        private DevExpress.XtraEditors.SimpleButton btn_Download_FTP;
        private DevExpress.XtraEditors.SimpleButton btn_Aggiorna_Lista;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn nome_file;
        private DevExpress.XtraGrid.Columns.GridColumn progresso_file;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn velocita_file;
        private DevExpress.XtraGrid.Columns.GridColumn avanzamento_file;
        private DevExpress.XtraGrid.Columns.GridColumn stato_file;
        private DevExpress.XtraGrid.Columns.GridColumn url_completa;
        private DevExpress.XtraGrid.Columns.GridColumn dimensione_file;
        private DevExpress.XtraEditors.LabelControl lbl_Download;

    }
}
