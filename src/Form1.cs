/*
 * Main window whose ribbon buttons switch between three panels: download, FTP settings and info.
 * Each handler shows one panel, hides the other two and docks the shown one to fill the form.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Particolari_FTP
{
    public partial class Form1 : XtraForm
    {
        public Form1()
        {
            InitializeComponent();
            // The download panel is the one visible at startup; the designer creates all three
            // panels hidden.
            uc_Download_File.Visible = true;
            uc_Download_File.Dock = DockStyle.Fill;
        }

        private void bbi_Impostazioni_ItemClick(object sender, ItemClickEventArgs e)
        {
            uc_Download_File.Visible = false;
            uc_Informazioni.Visible = false;
            uc_Impostazioni.Visible = true;
            uc_Impostazioni.Dock = DockStyle.Fill;
        }

        private void bbi_FTP_ItemClick(object sender, ItemClickEventArgs e)
        {
            uc_Download_File.Visible = true;
            uc_Informazioni.Visible = false;
            uc_Impostazioni.Visible = false;
            uc_Download_File.Dock = DockStyle.Fill;

        }

        private void bbi_info_ItemClick(object sender, ItemClickEventArgs e)
        {
            uc_Download_File.Visible = false;
            uc_Informazioni.Visible = true;
            uc_Impostazioni.Visible = false;
            uc_Informazioni.Dock = DockStyle.Fill;
        }
    }
}
