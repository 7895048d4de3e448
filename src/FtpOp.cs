/*
 * Wraps one FluentFTP client that all methods share, taking host, user name and password from the
 * application settings each time a connection is opened. testFTP opens and closes a connection and
 * returns a status text instead of throwing. connetti leaves the connection open and reports
 * failures in a message box. The directory methods and OttieniListaFile then work on whatever
 * connection connetti left open, until disconnetti closes it.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using FluentFTP;
using System.Windows.Forms;


namespace Particolari_FTP
{
    class FtpOp
    {
        /// <summary>
        /// The same client is reused by every connect, because Host and Credentials are reassigned
        /// before each Connect.
        /// </summary>
        FtpClient conn = new FtpClient();
        /// <summary>
        /// Replaced by each OttieniListaFile call, so an earlier returned table is no longer this
        /// field.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Impostazioni colours its result by the first letter: "T" for success, and every error
        /// text here starts with "E".
        /// </summary>
        public string testFTP()
        {
            try
            {
                conn.Host = Properties.Settings.Default.Host;
                conn.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.Username, Properties.Settings.Default.Password);
                conn.Connect();
                string ConStatus = "Test Connessione OK!";
                conn.Disconnect();
                return ConStatus;
            }
            catch (Exception ex)
            {
                // The exception's HResult selects the message. The first branch returns without
                // calling Disconnect, while the other three call it before returning.
                int errno = ex.HResult;
                if (errno == -2147467259)//connessione
                {
                    string ConStatus = "ERRORE!" + "\nCodice Errore: 11001" + "\nMessaggio: " + ex.Message + "\nVerificare il campo \"HOST FTP\" o la propria connessione internet!";
                    return ConStatus;
                }
                else if (errno == -2146233088)/*login*/
                {
                    string ConStatus = "ERRORE!" + "\nCodice Errore: 530" + "\nMessaggio: " + ex.Message;
                    conn.Disconnect();
                    return ConStatus;
                }
                else if (errno == -2146233083)/*cartella non trovata*/
                {
                    conn.Disconnect();
                    string ConStatus = "ERRORE!" + "\n" + ex.Message;
                    return ConStatus;
                }
                else
                {
                    string ConStatus = "ERRORE GENERICO!";
                    conn.Disconnect();
                    return ConStatus;
                }
            }
        }
        /// <summary>
        /// Uses the same HResult branches as testFTP but returns nothing, so a caller cannot tell a
        /// failed connect from a successful one.
        /// </summary>
        public void connetti()
        {
            try
            {
                conn.Host = Properties.Settings.Default.Host;
                conn.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.Username, Properties.Settings.Default.Password);
                conn.Connect();

            }
            catch (Exception ex)
            {


                int errno = ex.HResult;
                if (errno == -2147467259)//connessione
                {
                    XtraMessageBox.Show("ERRORE!" + "\nCodice Errore: 11001" + "\nMessaggio: " + ex.Message + "\nVerificare il campo \"HOST FTP\" o la propria connessione internet!", "ERRORE!", MessageBoxButtons.OK);
                }
                else if (errno == -2146233088)/*login*/
                {
                    disconnetti();
                    XtraMessageBox.Show("ERRORE!" + "\nCodice Errore: 530" + "\nMessaggio: " + ex.Message, "ERRORE!", MessageBoxButtons.OK);
                }
                else if (errno == -2146233083)/*cartella non trovata*/
                {
                    disconnetti();
                    XtraMessageBox.Show("ERRORE!" + "\n" + ex.Message, "ERRORE!", MessageBoxButtons.OK);
                }
                else
                {
                    disconnetti();
                    XtraMessageBox.Show("ERRORE GENERICO!", "ERRORE!", MessageBoxButtons.OK);
                }
            }
        }
        public void disconnetti()
        {
            conn.Disconnect();
        }
        /// <summary>
        /// The path is sent to the server as given, relative or absolute.
        /// </summary>
        public void impostaDirectory(string path)
        {
            conn.SetWorkingDirectory(path);
        }
        public string leggiDirectory()
        {
            return conn.GetWorkingDirectory();
        }
        public DataTable OttieniListaFile(string pathFtp)
        {
            // Each listing starts from an empty table, so a second call adds neither columns nor
            // rows twice.
            dt = new DataTable();
            dt.Columns.Add("nome_file");
            dt.Columns.Add("progresso_file");
            dt.Columns.Add("avanzamento_file");
            dt.Columns.Add("velocita_file");
            dt.Columns.Add("stato_file");
            dt.Columns.Add("url_completa");
            dt.Columns.Add("dimensione_file");
            // Modify and Size ask the server for modification time and size, so item.Size can fill
            // dimensione_file.
            foreach (FtpListItem item in conn.GetListing(conn.GetWorkingDirectory(), FtpListOption.Modify | FtpListOption.Size))
            {
                // Values follow the column order above; the progress, advance and speed cells
                // start empty, and every row starts in state "DA SCARICARE".
                dt.Rows.Add(
                    item.Name,
                    "",
                    "",
                    "",
                    "DA SCARICARE",
                    "ftp://" + Properties.Settings.Default.Host + pathFtp + item.Name,
                    item.Size
                );

            }
            return dt;
        }
    }
}
