using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using Xunit;

namespace Particolari_FTP.Tests
{
    /// <summary>
    /// Runs Debian's pyftpdlib on 127.0.0.1:21 over a temporary root, points the settings at it,
    /// and makes the working folder hold C:/BUS/Images and the link C:\BUS\Images to it, so that the
    /// program's fixed paths meet under MONO_IOMAP=all.
    /// </summary>
    public class ServerFtp : IDisposable
    {
        public const string Utente = "utente";
        public const string Password = "segreta";

        readonly string radice = Path.Combine(Path.GetTempPath(), "particolari_ftp_" + Guid.NewGuid().ToString("N"));
        Process processo;

        public ServerFtp()
        {
            Remota = Path.Combine(radice, "ftp", "web", "BUSFOTO");
            string lavoro = Path.Combine(radice, "lavoro");
            Locale = Path.Combine(lavoro, "C:", "BUS", "Images");
            Directory.CreateDirectory(lavoro);
            Environment.CurrentDirectory = lavoro;
            Svuota();
            Avvia();
        }

        /// <summary>The server's /web/BUSFOTO/ folder.</summary>
        public string Remota { get; }

        /// <summary>The folder that C:\BUS\Images reaches.</summary>
        public string Locale { get; }

        public void Avvia()
        {
            Properties.Settings.Default.Host = "127.0.0.1";
            Properties.Settings.Default.Username = Utente;
            Properties.Settings.Default.Password = Password;
            processo = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p 21 -u " + Utente + " -P " + Password + " -w -d \"" + Path.Combine(radice, "ftp") + "\"") { UseShellExecute = false });
            Schermo.Attendi(() =>
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 21)) return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }, 10);
        }

        public void Ferma()
        {
            processo.Kill();
            processo.WaitForExit();
        }

        /// <summary>Empties both folders, so that each test starts from nothing.</summary>
        public void Svuota()
        {
            if (Directory.Exists(Remota))
            {
                Directory.Delete(Remota, true);
            }
            Directory.CreateDirectory(Remota);
            RimuoviCartellaLocale();
            Directory.CreateDirectory(Locale);
            Esegui("ln", "-s C:/BUS/Images \"C:\\BUS\\Images\"");
        }

        /// <summary>
        /// Removes C:/BUS/Images and the link. Mono maps the backslashes of file streams, not of
        /// Directory calls: rm takes the link's name as it is.
        /// </summary>
        public void RimuoviCartellaLocale()
        {
            Esegui("rm", "-rf C: \"C:\\BUS\\Images\"");
        }

        static void Esegui(string comando, string argomenti)
        {
            Process.Start(new ProcessStartInfo(comando, argomenti) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>
        /// Puts on the server an archive laid out as the program expects: Bus/Images/ and its images,
        /// with 8 MB of random bytes that no compression shrinks. A tiny archive can end its transfer
        /// before Mono's FtpWebRequest has built its response, which then tells WebClient a length of
        /// 0, and the file comes down empty.
        /// </summary>
        public void Archivio(string nome, params string[] immagini)
        {
            using (ZipArchive zip = ZipFile.Open(Path.Combine(Remota, nome), ZipArchiveMode.Create))
            {
                zip.CreateEntry("Bus/");
                zip.CreateEntry("Bus/Images/");
                byte[] casuali = new byte[8 << 20];
                new Random().NextBytes(casuali);
                using (Stream flusso = zip.CreateEntry("Bus/Images/casuali.bin").Open())
                {
                    flusso.Write(casuali, 0, casuali.Length);
                }
                foreach (string immagine in immagini)
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry("Bus/Images/" + immagine).Open()))
                    {
                        w.Write(nome + "/" + immagine);
                    }
                }
            }
        }

        public void Dispose()
        {
            Ferma();
            Environment.CurrentDirectory = Path.GetTempPath();
            Esegui("rm", "-rf \"" + radice + "\"");
        }
    }

    [CollectionDefinition("FTP")]
    public class CollezioneFtp : ICollectionFixture<ServerFtp>
    {
    }
}
