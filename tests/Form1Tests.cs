/*
 * Checks Form1's layout and how the ribbon switches between its three panels. Each form is opened
 * with Schermo.Apri, and buttons are pressed by caption. Each ribbon entry is paired with the
 * panel it should show, and exactly one panel is expected to be visible at a time, filling the
 * area under the ribbon.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Particolari_FTP.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void AvvioMostraRibbonEPannelloDownload()
        {
            using (Form1 form = Schermo.Apri())
            {
                Assert.Equal("Downloader Immagini", form.Text);
                Control ribbon = Schermo.Trova<Control>(form, "ribbonControl1");
                Control download = Schermo.Trova<Control>(form, "uc_Download_File");
                foreach (string voce in new[] { "Download Immagini", "Impostazioni FTP", "Info" })
                {
                    // Pulsante finds the single visible button with this caption anywhere in the
                    // form; checking its parent shows that it is a ribbon button and not one
                    // inside a panel.
                    Assert.Same(ribbon, Schermo.Pulsante(form, voce).Parent);
                }
                Assert.True(download.Visible);
                // The download panel should fill the client area below the ribbon: its top meets
                // the ribbon's bottom, and its bottom and width match the client size.
                Assert.Equal(ribbon.Bottom, download.Top);
                Assert.Equal(form.ClientSize.Height, download.Bottom);
                Assert.Equal(form.ClientSize.Width, download.Width);
                Assert.False(Schermo.Trova<Control>(form, "uc_Impostazioni").Visible);
                Assert.False(Schermo.Trova<Control>(form, "uc_Informazioni").Visible);
            }
        }

        [Fact]
        public void OgniVoceDelRibbonMostraSoloIlSuoPannello()
        {
            using (Form1 form = Schermo.Apri())
            {
                var voci = new[] { ("Impostazioni FTP", "uc_Impostazioni"), ("Info", "uc_Informazioni"), ("Download Immagini", "uc_Download_File") };
                // The order ends on the download panel, so every click has to hide the previously
                // shown panel; all three panels are checked after each click.
                foreach (var (voce, pannello) in voci)
                {
                    Schermo.Clicca(form, voce);
                    foreach (var (_, altro) in voci)
                    {
                        Control c = Schermo.Trova<Control>(form, altro);
                        Assert.Equal(altro == pannello, c.Visible);
                    }
                    Assert.Equal(DockStyle.Fill, Schermo.Trova<Control>(form, pannello).Dock);
                }
            }
        }

        [Fact]
        public void InfoMostraVersioneECopyright()
        {
            using (Form1 form = Schermo.Apri())
            {
                Schermo.Clicca(form, "Info");
                Control info = Schermo.Trova<Control>(form, "uc_Informazioni");
                Label versione = Schermo.Trova<Label>(info, "labelControl1");
                // The first line is expected to carry the entry assembly's version and to end with
                // a line break.
                Assert.StartsWith("Downloader Immagini - Versione: " + Assembly.GetEntryAssembly().GetName().Version + "\n", versione.Text);
                Assert.Contains("© Copyright " + DateTime.Now.Year + ". Tutti i diritti sono riservati.", versione.Text);
                // The label's height must not collapse to zero once its text is set.
                Assert.True(versione.Height > 0);
                Assert.NotEmpty(Schermo.Trova<Label>(info, "labelControl2").Text);
                Assert.NotNull(Schermo.Trova<PictureBox>(info, "pictureBox1").Image);
            }
        }

        [Fact]
        public void ChiudiNascondeIlSuoPannello()
        {
            using (Form1 form = Schermo.Apri())
            {
                foreach (var (voce, pannello) in new[] { ("Download Immagini", "uc_Download_File"), ("Impostazioni FTP", "uc_Impostazioni"), ("Info", "uc_Informazioni") })
                {
                    Schermo.Clicca(form, voce);
                    Control c = Schermo.Trova<Control>(form, pannello);
                    // The search for Chiudi is limited to this panel, so its own close button is
                    // pressed.
                    Schermo.Clicca(c, "Chiudi");
                    Assert.False(c.Visible);
                }
            }
        }
    }
}
