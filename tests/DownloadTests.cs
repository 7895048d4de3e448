/*
 * Drives Form1's download panel end to end against the shared FTP fixture, checking the rows the
 * program lists and the states it writes into them. The constructor empties both folders and puts
 * two archives on the server: Images00.zip holding a.jpg and b.jpg, and Images01.zip holding
 * c.jpg. Aggiorna opens a new form and presses its Aggiorna button. Righe reads back the DataTable
 * bound to the grid. After Download, the tests pump the message loop with Schermo.Attendi until
 * every state ends in "!", because the states change after the click has returned.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace Particolari_FTP.Tests
{
    /// <summary>
    /// Joining the FTP collection gives this class the same single ServerFtp as ImpostazioniTests,
    /// and xUnit runs the tests of one collection one at a time.
    /// </summary>
    [Collection("FTP")]
    public class DownloadTests
    {
        readonly ServerFtp server;

        public DownloadTests(ServerFtp server)
        {
            this.server = server;
            // xUnit builds a new instance for each test, so this reset runs before every test;
            // without it, files left by an earlier test would change the listing.
            server.Svuota();
            server.Archivio("Images00.zip", "a.jpg", "b.jpg");
            server.Archivio("Images01.zip", "c.jpg");
        }

        static DataRow[] Righe(Form1 form)
        {
            // The grid's DataSource is cast to DataTable; any other source type throws
            // InvalidCastException here.
            return ((DataTable)Schermo.Trova<GridControl>(form, "gridControl1").DataSource).Rows.Cast<DataRow>().ToArray();
        }

        static string Etichetta(Form1 form)
        {
            return Schermo.Trova<Label>(form, "lbl_Download").Text;
        }

        static Form1 Aggiorna()
        {
            Form1 form = Schermo.Apri();
            Schermo.Clicca(form, "Aggiorna");
            return form;
        }

        [Fact]
        public void AggiornaElencaSoloIFileMancantiODiversi()
        {
            // The local folder gets an exact copy of Images00.zip and a short, different
            // Images01.zip, so only Images01.zip is expected in the list.
            File.Copy(Path.Combine(server.Remota, "Images00.zip"), Path.Combine(server.Locale, "Images00.zip"));
            File.WriteAllText(Path.Combine(server.Locale, "Images01.zip"), "vecchio");
            using (Form1 form = Aggiorna())
            {
                DataRow riga = Righe(form).Single();
                Assert.Equal("Images01.zip", riga["nome_file"]);
                Assert.Equal("DA SCARICARE", riga["stato_file"]);
                // The size column holds the remote byte count as a plain decimal string, not a
                // figure in MB.
                Assert.Equal(new FileInfo(Path.Combine(server.Remota, "Images01.zip")).Length.ToString(), riga["dimensione_file"]);
                // The expected label text has a line break followed by a leading space before
                // "Fare".
                Assert.Equal("File da scaricare: 1\n Fare click su \"Download\"", Etichetta(form));
                Assert.True(Schermo.Pulsante(form, "Download").Enabled);
            }

            // Overwriting with the server's copy makes both archives match, so the next refresh
            // expects zero files and a disabled Download button.
            File.Copy(Path.Combine(server.Remota, "Images01.zip"), Path.Combine(server.Locale, "Images01.zip"), true);
            using (Form1 form = Aggiorna())
            {
                Assert.Equal("File da scaricare: 0\n Nessun file da aggiornare.", Etichetta(form));
                Assert.False(Schermo.Pulsante(form, "Download").Enabled);
            }

            // With the local folder and its link gone, Aggiorna is expected to recreate
            // C:\BUS\Images and list both archives as missing.
            server.RimuoviCartellaLocale();
            using (Form1 form = Aggiorna())
            {
                Assert.True(Directory.Exists(@"C:\BUS\Images"));
                Assert.Equal(2, Righe(form).Length);
            }

            // A second listing on the same FtpOp holds the same rows and no column twice.
            FtpOp ftp = new FtpOp();
            ftp.connetti();
            ftp.impostaDirectory("/web/BUSFOTO/");
            ftp.OttieniListaFile("/web/BUSFOTO/");
            Assert.Equal(2, ftp.OttieniListaFile("/web/BUSFOTO/").Rows.Count);
            ftp.disconnetti();
        }

        [Fact]
        public void DownloadScaricaEdEstraeOgniArchivio()
        {
            // a.jpg already exists with other content, so the check at the end shows that
            // extraction overwrites it.
            File.WriteAllText(Path.Combine(server.Locale, "a.jpg"), "vecchia");
            using (Form1 form = Aggiorna())
            {
                Schermo.Clicca(form, "Download");
                Schermo.Attendi(() => Righe(form).All(r => ((string)r["stato_file"]).EndsWith("!")));
                Assert.All(Righe(form), r => Assert.Equal("DOWNLOAD COMPLETATO!", r["stato_file"]));
                Assert.Equal("Estrazione completata!", Etichetta(form));
                foreach (DataRow riga in Righe(form))
                {
                    Assert.Equal("100.00 %", riga["progresso_file"]);
                    // Each archive holds about 8 MB of random bytes, so a finished row reads like
                    // "8.00 MB / 8.00 MB".
                    Assert.Matches(@"^\d+\.\d\d MB / \d+\.\d\d MB$", (string)riga["avanzamento_file"]);
                    Assert.EndsWith(" kb/s", (string)riga["velocita_file"]);
                }
            }
            foreach (string archivio in new[] { "Images00.zip", "Images01.zip" })
            {
                // The archives stay in the local folder after extraction and must match the
                // server's copies byte for byte.
                Assert.Equal(File.ReadAllBytes(Path.Combine(server.Remota, archivio)), File.ReadAllBytes(Path.Combine(server.Locale, archivio)));
            }
            // The image text is the archive name, a slash and the image name, as
            // ServerFtp.Archivio writes it; the images are expected flat in the local folder,
            // without the Bus/Images/ prefix.
            Assert.Equal("Images00.zip/a.jpg", File.ReadAllText(Path.Combine(server.Locale, "a.jpg")));
            Assert.Equal("Images00.zip/b.jpg", File.ReadAllText(Path.Combine(server.Locale, "b.jpg")));
            Assert.Equal("Images01.zip/c.jpg", File.ReadAllText(Path.Combine(server.Locale, "c.jpg")));
        }

        [Fact]
        public void ErroriDiAggiornaEDownload()
        {
            // Server down: connetti's message box is closed with its OK button, then the label
            // turns red.
            bool finestra = false;
            // This is a Windows Forms timer, so it ticks on the UI thread inside the modal loop of
            // the message box and can find the box and press its OK button.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "ERRORE!");
                if (box != null)
                {
                    finestra = true;
                    Schermo.Clicca(box, "OK");
                }
            };
            // The server is stopped before the form opens, so the connection made by Aggiorna
            // fails.
            server.Ferma();
            try
            {
                timer.Start();
                using (Form1 form = Aggiorna())
                {
                    Assert.True(finestra);
                    Assert.Equal("ERRORE!\nIMPOSSIBILE AGGIORNARE!", Etichetta(form));
                    Assert.Equal(System.Drawing.Color.Red, Schermo.Trova<Label>(form, "lbl_Download").ForeColor);
                }
            }
            finally
            {
                // The finally block restarts the server even if an assertion failed, because the
                // remaining code and later tests in the collection need it running.
                timer.Dispose();
                server.Avvia();
            }

            // A file gone from the server before Download fails alone; the other one still comes.
            using (Form1 form = Aggiorna())
            {
                // The archive is deleted after the listing, so its row exists but its transfer has
                // nothing to fetch.
                File.Delete(Path.Combine(server.Remota, "Images01.zip"));
                Schermo.Clicca(form, "Download");
                Schermo.Attendi(() => Righe(form).All(r => ((string)r["stato_file"]).EndsWith("!")));
                Assert.Equal("ERRORE TIMEOUT!", Righe(form).Single(r => (string)r["nome_file"] == "Images01.zip")["stato_file"]);
                Assert.Equal("DOWNLOAD COMPLETATO!", Righe(form).Single(r => (string)r["nome_file"] == "Images00.zip")["stato_file"]);
                // a.jpg exists, which shows that Images00.zip was still extracted even though the
                // other transfer failed.
                Assert.True(File.Exists(Path.Combine(server.Locale, "a.jpg")));
            }
        }
    }
}
