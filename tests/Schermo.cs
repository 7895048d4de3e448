/*
 * Every action is followed by Application.DoEvents, so that handlers queued by showing a form or
 * clicking a button run before the test reads the controls. Each lookup throws unless exactly one
 * control matches.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Particolari_FTP.Tests
{
    /// <summary>
    /// Opens Form1 as Main does and reaches its controls by name or caption, as a user sees them.
    /// </summary>
    static class Schermo
    {
        public static Form1 Apri()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Trova<T>(Control radice, string nome) where T : Control
        {
            // Controls.Find searches all descendants by Name; Single throws both when no control
            // has the name and when several do.
            return (T)radice.Controls.Find(nome, true).Single();
        }

        public static Button Pulsante(Control radice, string testo)
        {
            // Only visible buttons count, and a button inside a hidden panel is not visible. This
            // way the Chiudi buttons of the three panels do not clash.
            return Tutti(radice).OfType<Button>().Single(b => b.Visible && b.Text == testo);
        }

        public static void Clicca(Control radice, string testo)
        {
            Pulsante(radice, testo).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Pumps the message loop until the condition holds, failing after the timeout.</summary>
        public static void Attendi(Func<bool> condizione, int secondi = 30)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The condition is checked before the timeout, so a condition that already holds
            // returns at once.
            while (!condizione())
            {
                Assert.True(sw.Elapsed.TotalSeconds < secondi, "tempo scaduto");
                Application.DoEvents();
                // Sleeping 20 ms between polls keeps the loop from spinning while work finishes.
                Thread.Sleep(20);
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Tutti(Control radice)
        {
            foreach (Control c in radice.Controls)
            {
                // Depth first: each control is yielded before its own children.
                yield return c;
                foreach (Control figlio in Tutti(c))
                {
                    yield return figlio;
                }
            }
        }
    }
}
