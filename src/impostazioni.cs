/*
 * Edits the FTP host, user name and password stored in the application settings. The Save button
 * is enabled only by edits and disabled again after saving. The test runs FtpOp.testFTP, which
 * reads the saved settings, so unsaved edits in the text boxes are not what gets tested.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Particolari_FTP
{
    public partial class Impostazioni : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Its own FtpOp instance, used only for the connection test.
        /// </summary>
        FtpOp TestFTP = new FtpOp();
        public Impostazioni()
        {
            InitializeComponent();
            txt_Host.Text = Properties.Settings.Default.Host;
            txt_Username.Text = Properties.Settings.Default.Username;
            txt_Password.Text = Properties.Settings.Default.Password;
            // Disabled after the text assignments above, because they can raise TextChanged and
            // enable the button.
            btn_Salva_Impostazioni_FTP.Enabled = false;
        }

        private void btn_Chiudi_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void btn_Salva_Impostazioni_FTP_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Host = txt_Host.Text;
            Properties.Settings.Default.Username = txt_Username.Text;
            Properties.Settings.Default.Password = txt_Password.Text;
            // Save persists the values, so FtpOp picks them up on its next connect.
            Properties.Settings.Default.Save();
            btn_Salva_Impostazioni_FTP.Enabled = false;
        }

        private void btn_Test_FTP_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lbl_Test_FTP.ForeColor = System.Drawing.Color.Black;
            lbl_Test_FTP.Text = "Test FTP in corso... Attendere...";
            // Repaints the label before the blocking test call, so the waiting text is visible
            // while it runs.
            lbl_Test_FTP.Refresh();
            lbl_Test_FTP.Text = TestFTP.testFTP();
            // Success is recognised only by the leading "T" of "Test Connessione OK!". All error
            // texts start with "E" and turn red.
            if (lbl_Test_FTP.Text.Substring(0,1) == "T")
            {
                lbl_Test_FTP.ForeColor = System.Drawing.Color.DarkGreen;
            }
            else
            {
                lbl_Test_FTP.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void txt_Host_TextChanged(object sender, EventArgs e)
        {
            btn_Salva_Impostazioni_FTP.Enabled = true;
        }

        private void txt_Username_TextChanged(object sender, EventArgs e)
        {
            btn_Salva_Impostazioni_FTP.Enabled = true;
        }

        private void txt_Password_TextChanged(object sender, EventArgs e)
        {
            btn_Salva_Impostazioni_FTP.Enabled = true;
        }
    }
}
