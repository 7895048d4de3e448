/*
 * Exercises the FTP settings panel: editing host, user and password, saving them to the user
 * settings, and running the connection test against the shared server. Salva fills the three text
 * boxes and presses Salva Impostazioni, which is expected to be enabled only after an edit. Prova
 * presses Test FTP and returns the result label. Each test that changes the settings restores the
 * fixture's values in finally, because the other tests in the FTP collection connect with them.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Particolari_FTP.Tests
{
    [Collection("FTP")]
    public class ImpostazioniTests
    {
        static Control Pannello(Form1 form)
        {
            Schermo.Clicca(form, "Impostazioni FTP");
            return Schermo.Trova<Control>(form, "uc_Impostazioni");
        }

        static void Salva(Control pannello, string host, string utente, string password)
        {
            Schermo.Trova<TextBox>(pannello, "txt_Host").Text = host;
            Schermo.Trova<TextBox>(pannello, "txt_Username").Text = utente;
            Schermo.Trova<TextBox>(pannello, "txt_Password").Text = password;
            // The button is expected to be enabled by the edits; if it is disabled, the test fails
            // here before clicking.
            Assert.True(Schermo.Pulsante(pannello, "Salva Impostazioni").Enabled);
            Schermo.Clicca(pannello, "Salva Impostazioni");
        }

        static Label Prova(Control pannello)
        {
            Schermo.Clicca(pannello, "Test FTP");
            return Schermo.Trova<Label>(pannello, "lbl_Test_FTP");
        }

        [Fact]
        public void SalvaImpostazioniLeConservaNelleImpostazioniUtente()
        {
            using (Form1 form = Schermo.Apri())
            {
                Control pannello = Pannello(form);
                TextBox password = Schermo.Trova<TextBox>(pannello, "txt_Password");
                // A new panel shows the values that ServerFtp.Avvia stored in the settings.
                Assert.Equal("127.0.0.1", Schermo.Trova<TextBox>(pannello, "txt_Host").Text);
                Assert.Equal(ServerFtp.Password, password.Text);
                Assert.Equal('*', password.PasswordChar);
                // With nothing edited yet, saving is expected to be disabled.
                Assert.False(Schermo.Pulsante(pannello, "Salva Impostazioni").Enabled);
                try
                {
                    Salva(pannello, "ftp.esempio.it", "mario", "parola");
                    // After a save, the button is expected to turn disabled again until the next
                    // edit.
                    Assert.False(Schermo.Pulsante(pannello, "Salva Impostazioni").Enabled);
                    // Reload reads the settings back from storage, so the assertions check what
                    // was saved and not only the values held in memory.
                    Properties.Settings.Default.Reload();
                    Assert.Equal("ftp.esempio.it", Properties.Settings.Default.Host);
                    Assert.Equal("mario", Properties.Settings.Default.Username);
                    Assert.Equal("parola", Properties.Settings.Default.Password);
                    // What the settings file holds is not the password in plain text.
                    Assert.DoesNotContain("parola", (string)Properties.Settings.Default["Password"]);
                }
                finally
                {
                    Salva(pannello, "127.0.0.1", ServerFtp.Utente, ServerFtp.Password);
                }
            }
        }

        [Fact]
        public void TestFtpRiusciteInVerde()
        {
            using (Form1 form = Schermo.Apri())
            {
                Label esito = Prova(Pannello(form));
                Assert.Equal("Test Connessione OK!", esito.Text);
                Assert.Equal(Color.DarkGreen, esito.ForeColor);
            }
        }

        [Fact]
        public void TestFtpFallitoInRosso()
        {
            using (Form1 form = Schermo.Apri())
            {
                Control pannello = Pannello(form);
                try
                {
                    // A wrong password is expected to give FTP reply 530, "not logged in".
                    Salva(pannello, "127.0.0.1", ServerFtp.Utente, "sbagliata");
                    Label esito = Prova(pannello);
                    Assert.StartsWith("ERRORE!\nCodice Errore: 530\n", esito.Text);
                    Assert.Equal(Color.Red, esito.ForeColor);

                    // A name under the .invalid domain never resolves; 11001 is the Windows
                    // Sockets code for a host that was not found.
                    Salva(pannello, "host.inesistente.invalid", ServerFtp.Utente, ServerFtp.Password);
                    esito = Prova(pannello);
                    Assert.StartsWith("ERRORE!\nCodice Errore: 11001\n", esito.Text);
                    Assert.Equal(Color.Red, esito.ForeColor);
                }
                finally
                {
                    // Restoring the fixture's host, user and password lets the later FTP tests
                    // connect.
                    Salva(pannello, "127.0.0.1", ServerFtp.Utente, ServerFtp.Password);
                }
            }
        }
    }
}
