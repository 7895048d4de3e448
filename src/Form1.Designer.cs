namespace Particolari_FTP
{
    partial class Form1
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbi_Impostazioni = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_FTP = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_info = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg_Download = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpg_Impostazioni = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpg_Informazioni = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.uc_Impostazioni = new Particolari_FTP.Impostazioni();
            this.uc_Download_File = new Particolari_FTP.Download_FTP();
            this.uc_Informazioni = new Particolari_FTP.Informazioni();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbi_Impostazioni,
            this.bbi_FTP,
            this.bbi_info});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.Size = new System.Drawing.Size(634, 77);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbi_Impostazioni
            // 
            this.bbi_Impostazioni.Caption = "Impostazioni FTP";
            this.bbi_Impostazioni.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbi_Impostazioni.Glyph = ((System.Drawing.Image)(resources.GetObject("bbi_Impostazioni.Glyph")));
            this.bbi_Impostazioni.Id = 1;
            this.bbi_Impostazioni.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbi_Impostazioni.LargeGlyph")));
            this.bbi_Impostazioni.Name = "bbi_Impostazioni";
            this.bbi_Impostazioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Impostazioni_ItemClick);
            // 
            // bbi_FTP
            // 
            this.bbi_FTP.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.bbi_FTP.Caption = "Download Immagini";
            this.bbi_FTP.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbi_FTP.Glyph = ((System.Drawing.Image)(resources.GetObject("bbi_FTP.Glyph")));
            this.bbi_FTP.Id = 2;
            this.bbi_FTP.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbi_FTP.LargeGlyph")));
            this.bbi_FTP.Name = "bbi_FTP";
            this.bbi_FTP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_FTP_ItemClick);
            // 
            // bbi_info
            // 
            this.bbi_info.Caption = "Info";
            this.bbi_info.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbi_info.Glyph = ((System.Drawing.Image)(resources.GetObject("bbi_info.Glyph")));
            this.bbi_info.Id = 3;
            this.bbi_info.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbi_info.LargeGlyph")));
            this.bbi_info.Name = "bbi_info";
            this.bbi_info.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_info_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg_Download,
            this.rpg_Impostazioni,
            this.rpg_Informazioni});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rpg_Download
            // 
            this.rpg_Download.AllowTextClipping = false;
            this.rpg_Download.ItemLinks.Add(this.bbi_FTP);
            this.rpg_Download.Name = "rpg_Download";
            this.rpg_Download.Text = "Donwload";
            // 
            // rpg_Impostazioni
            // 
            this.rpg_Impostazioni.AllowTextClipping = false;
            this.rpg_Impostazioni.ItemLinks.Add(this.bbi_Impostazioni);
            this.rpg_Impostazioni.Name = "rpg_Impostazioni";
            this.rpg_Impostazioni.Text = "Impostazioni";
            // 
            // rpg_Informazioni
            // 
            this.rpg_Informazioni.ItemLinks.Add(this.bbi_info);
            this.rpg_Informazioni.Name = "rpg_Informazioni";
            this.rpg_Informazioni.Text = "Informazioni";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2013 Light Gray";
            // 
            // uc_Impostazioni
            // 
            this.uc_Impostazioni.Location = new System.Drawing.Point(13, 84);
            this.uc_Impostazioni.Name = "uc_Impostazioni";
            this.uc_Impostazioni.Size = new System.Drawing.Size(33, 26);
            this.uc_Impostazioni.TabIndex = 1;
            this.uc_Impostazioni.Visible = false;
            // 
            // uc_Download_File
            // 
            this.uc_Download_File.Location = new System.Drawing.Point(135, 102);
            this.uc_Download_File.Name = "uc_Download_File";
            this.uc_Download_File.Size = new System.Drawing.Size(52, 42);
            this.uc_Download_File.TabIndex = 3;
            this.uc_Download_File.Visible = false;
            // 
            // uc_Informazioni
            // 
            this.uc_Informazioni.Location = new System.Drawing.Point(331, 85);
            this.uc_Informazioni.Name = "uc_Informazioni";
            this.uc_Informazioni.Size = new System.Drawing.Size(47, 25);
            this.uc_Informazioni.TabIndex = 5;
            this.uc_Informazioni.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 197);
            this.Controls.Add(this.uc_Informazioni);
            this.Controls.Add(this.uc_Download_File);
            this.Controls.Add(this.uc_Impostazioni);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(650, 236);
            this.MinimumSize = new System.Drawing.Size(650, 236);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Downloader Immagini";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg_Download;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg_Impostazioni;
        private DevExpress.XtraBars.BarButtonItem bbi_Impostazioni;
        private DevExpress.XtraBars.BarButtonItem bbi_FTP;
        private Impostazioni uc_Impostazioni;
        private Download_FTP uc_Download_File;
        private DevExpress.XtraBars.BarButtonItem bbi_info;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpg_Informazioni;
        private Informazioni uc_Informazioni;
    }
}
