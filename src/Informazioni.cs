/*
 * A user control that shows program information. The version line and the current year are filled
 * in when the control loads, and closing hides the control instead of disposing it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Particolari_FTP
{
    public partial class Informazioni : DevExpress.XtraEditors.XtraUserControl
    {
        public Informazioni()
        {
            InitializeComponent();
        }

        private void Informazioni_Load(object sender, EventArgs e)
        {
            // The version comes from the entry assembly, so it shows the launching program's
            // version.
            labelControl1.Text = "Downloader Immagini - Versione: " + Assembly.GetEntryAssembly().GetName().Version.ToString() + "\n\n" +
                        "Sviluppato da: Studio Esempio di Mario Rossi\n" +
                        "                        " + "© Copyright " + DateTime.Now.Year.ToString() + ". Tutti i diritti sono riservati.";
        }

        private void btn_Chiudi_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
