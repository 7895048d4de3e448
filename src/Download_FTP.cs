/*
 * User control that compares a remote FTP file list with the local images folder, lists files that
 * are absent locally or differ in size, then downloads them one at a time and unpacks each as a
 * zip archive. btn_Aggiorna_Lista_Click fills the grid and enables Download;
 * btn_Download_FTP_Click copies every row's url_completa into _downloadUrls and calls
 * DownloadFile. Each finished transfer runs client_DownloadFileCompleted, which extracts the
 * archive and calls DownloadFile again, so the queue drains one file after another. The fields i,
 * sw and nomeFile describe the file currently in transfer and are shared by these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Particolari_FTP
{
    public partial class Download_FTP : XtraUserControl
    {
        private String nomeFile;

        /// <summary>
        /// Target folder for extracted zip entries; each entry is written here by its bare Name,
        /// overwriting a file of the same name.
        /// </summary>
        private String extractPath = @"C:\BUS\Images\";

        private String pathDestinazione = @"C:\BUS\Images";

        private string pathFtp = @"/web/BUSFOTO/";

        /// <summary>
        /// Full URLs waiting to be downloaded, filled in grid row order so that each dequeue
        /// matches the row counter i.
        /// </summary>
        private Queue<string> _downloadUrls = new Queue<string>();
        private FtpOp ftp = new FtpOp();
        /// <summary>
        /// Times the current file only: started when its download begins and reset when it
        /// completes, so the speed column divides that file's bytes by its own seconds.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        public Download_FTP()
        {
            InitializeComponent();
        }

        private void btn_Aggiorna_Lista_Click(object sender, EventArgs e)
        {
            try
            {
                  
                Cursor.Current = Cursors.WaitCursor;
                lbl_Download.ForeColor = Color.Black;
                lbl_Download.Text = "Aggionamento in corso...";
                // The remote list is read in one connect, set-directory, list, disconnect
                // sequence; the later downloads go through WebClient instead.
                ftp.connetti();

                ftp.impostaDirectory(pathFtp);

                System.Data.DataTable dt = ftp.OttieniListaFile(pathFtp);
                ftp.disconnetti();

                // CONTROLLO SULLE CARTELLE
                if (!System.IO.Directory.Exists(pathDestinazione))
                {
                    System.IO.Directory.CreateDirectory(pathDestinazione);
                    gridControl1.DataSource = dt;
                }
                else
                {
                    // A remote row is dropped when a local file has the same name (the path minus
                    // the folder and its separator) and a byte length equal to the row's column 6.
                    // For example, a local a.zip of 2048 bytes cancels a remote a.zip listed with
                    // 2048, but not one listed with 4096.
                    string[] paths = System.IO.Directory.GetFiles(pathDestinazione);
                    //CONTROLLO SU CARTELLA LOCALE
                    int j;
                    for (j = 0; j < paths.Length; j++)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(paths[j]);
                        long fileSizeBytes = fi.Length;

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i][0].ToString() == paths[j].Remove(0, pathDestinazione.Length + 1)
                                &&
                                dt.Rows[i][6].ToString() == Convert.ToString(fileSizeBytes)
                                )
                            {

                                dt.Rows[i].Delete();
                                // Keeps the scan at the same index after a deletion.
                                i--;
                            }
                        }
                    }
                }

                if (dt.Rows.Count == 0)
                {
                    lbl_Download.ForeColor = Color.DarkGreen;
                    lbl_Download.Text = "File da scaricare: " + dt.Rows.Count.ToString() +
                                    "\n Nessun file da aggiornare.";
                    btn_Aggiorna_Lista.Enabled = false;
                    btn_Download_FTP.Enabled = false;
                }
                else
                {
                    gridControl1.DataSource = dt;
                    lbl_Download.Text = "File da scaricare: " + dt.Rows.Count.ToString() +
                                        "\n Fare click su \"Download\"";
                    btn_Aggiorna_Lista.Enabled = false;
                    btn_Download_FTP.Enabled = true;
                }

                gridView1.BestFitColumns();

            }
            catch (Exception)
            {
                lbl_Download.Text = "ERRORE!\nIMPOSSIBILE AGGIORNARE!";
                lbl_Download.ForeColor = Color.Red;
            }
        }

        private void btn_Chiudi_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void btn_Download_FTP_Click(object sender, EventArgs e)
        {
            // Disabled first so that a second click cannot enqueue the same rows again while
            // downloads run.
            btn_Download_FTP.Enabled = false;
            try
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    _downloadUrls.Enqueue((string)gridView1.GetRowCellValue(i, url_completa));

                    lbl_Download.Text = "Download in corso...";
                }
                DownloadFile();
            }
            catch (Exception)
            {
                MessageBox.Show("ERRORE!");

            }
        }

        private int i = 0;

        private void DownloadFile()
        {
        
            // Download dati da FTP
            if (_downloadUrls.Any())
            {
                // A new WebClient is made for each file; the completion handler disposes it.
                var client = new WebClient {Credentials = new NetworkCredential(Properties.Settings.Default.Username, Properties.Settings.Default.Password), BaseAddress = @"ftp://" + Properties.Settings.Default.Host + ftp.leggiDirectory()};


                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadFileCompleted += client_DownloadFileCompleted;

                var url = _downloadUrls.Dequeue();
                // Keeps the text after the last slash, e.g. .../dir/a.zip gives a.zip, used as the
                // local file name and later to open the archive.
                nomeFile = url.Substring(url.LastIndexOf("/") + 1, url.Length - url.LastIndexOf("/") - 1);
                sw.Start();
                client.DownloadFileAsync(new Uri(url), pathDestinazione + @"\" + nomeFile);

               
            }
        }

        // Quando viene completato il download
        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                // The row counter still advances below, so one failed file does not stop the rest
                // of the queue.
                gridView1.SetRowCellValue(i, stato_file, "ERRORE TIMEOUT!");
                
            }
            else
            {
                lbl_Download.Text = "Estrazione file in corso...";
                this.Refresh();
                using (ZipArchive archive = ZipFile.OpenRead(pathDestinazione + @"\" + nomeFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        // The two folder entries are skipped; every other entry is extracted by
                        // its bare Name into extractPath, replacing existing files.
                        if (entry.FullName != "Bus/" && entry.FullName != "Bus/Images/")
                        {
                            entry.ExtractToFile(Path.Combine(extractPath, entry.Name),true);
                        }                           
                    }
                }
                lbl_Download.Text = "Estrazione completata!";
                gridView1.SetRowCellValue(i, stato_file, "DOWNLOAD COMPLETATO!");
            }
            
            // Moves to the next grid row before the next queued URL starts, keeping row and queue
            // in step.
            i++;
            sw.Reset();

            //Continua se ci sono file nella coda
            DownloadFile();
        }

        // In caso di cambio stato del download
        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
            float bytesIn = e.BytesReceived;
            // The total comes from the row's dimensione_file value. Example: 512000 bytes received
            // of 1024000 gives 50.00 %; after 2 s the speed shows 512000/1024/2 = 250.00 kb/s and
            // progress reads 0.49 MB / 0.98 MB.
            float totalBytes =
                Convert.ToInt32(gridView1.GetRowCellValue(i, dimensione_file).ToString());
            float percentage = bytesIn / totalBytes * 100;

            gridView1.SetRowCellValue(i, progresso_file, (percentage.ToString("0.00") + " %"));
            gridView1.SetRowCellValue(i, velocita_file,
                string.Format("{0} kb/s", (e.BytesReceived/1024d/sw.Elapsed.TotalSeconds).ToString("0.00")));
            gridView1.SetRowCellValue(i, avanzamento_file,
                string.Format("{0} MB / {1} MB",
                    (e.BytesReceived/1024d/1024d).ToString("0.00"),
                    (Convert.ToInt32(gridView1.GetRowCellValue(i, dimensione_file))/1024d/1024d).ToString("0.00")));
            gridView1.SetRowCellValue(i, stato_file, "IN DOWNLOAD...");
        }

        private void btn_Chiudi_Click_1(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
