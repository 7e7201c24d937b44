/*
 * Pokreni copies both sample databases into a fresh temporary folder, points DataDirectory at it,
 * resets the shared state, and runs the test action on an STA thread. Meanwhile a watcher thread
 * polls the open forms every 50 ms. Message boxes have their text stored in Poruke and are closed,
 * and other visible modal forms go to the test's answer. When the action ends, MDI containers are
 * closed and every form still open is disposed. The other helpers find controls, children and menu
 * items, call private members by reflection, and pump messages with Cekaj so handlers finish
 * before results are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// The forms share Application's static state and GDI+ text rendering: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Prebib.Tests
{
    /// <summary>
    /// Runs the program's forms on an STA thread, as Program.Main does, over fresh copies of the
    /// sample databases. Message boxes are closed from a second thread and their texts kept in
    /// Poruke; other modal dialogs are handed to the test's answer.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Written on the UI thread through the watcher's BeginInvoke, and cleared at each Pokreni,
        /// always under its own lock.
        /// </summary>
        public static readonly List<string> Poruke = new List<string>();
        /// <summary>
        /// When this is null, Odgovori passes over modal forms that are not message boxes.
        /// </summary>
        static Func<Form, bool> odgovor;
        /// <summary>
        /// Forms already handled, so each showing is handled once. Modal dialogs are removed again
        /// on close, so a form shown a second time, as frmPoruke is, is handled again.
        /// </summary>
        static readonly HashSet<Form> vidjeni = new HashSet<Form>();

        public static void Pokreni(Action radnja, Func<Form, bool> dijalog = null)
        {
            // A GUID folder per run keeps every test on its own unchanged copy of the databases.
            string mapa = Path.Combine(Path.GetTempPath(), "prebib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mapa);
            foreach (string baza in new[] { "Prebib1.sdf", "Prebib3.sdf" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, baza), Path.Combine(mapa, baza));
            // |DataDirectory| in the program's connection strings resolves to this AppDomain data.
            AppDomain.CurrentDomain.SetData("DataDirectory", mapa);
            lock (Poruke) Poruke.Clear();
            odgovor = dijalog;
            vidjeni.Clear();
            Exception greska = null;
            bool gotovo = false;
            Thread ui = new Thread(() =>
            {
                // The exception is kept and rethrown on the calling thread, because xunit only
                // sees failures there.
                try { radnja(); }
                catch (Exception ex) { greska = ex; }
                finally
                {
                    // MDI containers are closed first so their children close through them. The
                    // rest, hidden forms included, are then disposed.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.IsMdiContainer).ToList())
                        f.Close();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the process alive if the UI thread hangs past the
            // timeout.
            ui.IsBackground = true;
            Thread straza = new Thread(() => { while (!gotovo) { Odgovori(); Thread.Sleep(50); } });
            straza.IsBackground = true;
            ui.Start();
            straza.Start();
            // gotovo is set after the join either way, so the watcher stops even on timeout.
            bool zavrsio = ui.Join(TimeSpan.FromSeconds(60));
            gotovo = true;
            if (!zavrsio)
                throw new TimeoutException("Prozori nisu završili; poruke: " + string.Join(" | ", Poruke));
            if (greska != null)
                throw new Exception("Greška u testu; poruke: " + string.Join(" | ", Poruke), greska);
        }

        static void Odgovori()
        {
            Form[] forme;
            // OpenForms can change while the UI thread opens or closes forms, and enumerating it
            // then throws. This round is skipped and retried 50 ms later.
            try { forme = Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return; }
            foreach (Form f in forme)
            {
                lock (vidjeni)
                    if (!f.IsHandleCreated || !f.Visible || !vidjeni.Add(f))
                        continue;
                // Message box forms are recognised by type name, and their text is read from the
                // private msgbox_text field by reflection.
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // BeginInvoke runs the read and Close on the form's own UI thread, where the
                    // blocked modal loop is waiting.
                    f.BeginInvoke(new Action(() =>
                    {
                        lock (Poruke) Poruke.Add((string)tekst.GetValue(f));
                        f.Close();
                    }));
                }
                else if (f.Modal && odgovor != null)
                {
                    f.BeginInvoke(new Action(() =>
                    {
                        // Subscribed before the answer runs, so the form drops out of vidjeni
                        // however it gets closed.
                        f.FormClosed += (s, e) => { lock (vidjeni) vidjeni.Remove(f); };
                        // The answer returns true when it handles closing itself, and false to let
                        // Ui close the form.
                        if (!odgovor(f))
                            f.Close();
                    }));
                }
            }
        }

        /// <summary>Lets the UI thread handle its messages until the condition holds.</summary>
        public static void Cekaj(Func<bool> uvjet, int ms = 5000)
        {
            // The condition is checked after each DoEvents, so messages are always pumped at least
            // once. With a condition that never holds, this simply pumps for ms. On timeout it
            // returns without error, so the caller must check the result.
            DateTime kraj = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                if (uvjet())
                    return;
                Thread.Sleep(20);
            } while (DateTime.Now < kraj);
        }

        public static frmMain GlavniProzor()
        {
            // frmMain is shown directly, without Program.Main and its splash. The 300 ms pump lets
            // its Load run before the window is returned.
            frmMain main = new frmMain();
            main.Show();
            Cekaj(() => false, 300);
            return main;
        }

        /// <summary>Starts the program as the user does (Program.Main); once the main window shows, hands it to the action.</summary>
        public static void PokreniProgram(Action<Form> radnja)
        {
            // Declared as null first so the lambda can refer to itself and unsubscribe.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form main = Application.OpenForms["frmMain"];
                if (main == null || !main.Visible)
                    return;
                // Unsubscribed before the action so it runs only once, even though the action
                // pumps messages itself.
                Application.Idle -= idle;
                radnja(main);
            };
            Application.Idle += idle;
            // Program is not public, so Main is found by reflection. Invoke blocks until its
            // message loop ends and wraps any exception in a TargetInvocationException.
            typeof(frmMain).Assembly.GetType("Prebib.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>Calls a form's own private handler or routine, as its event would.</summary>
        public static object Pozovi(object forma, string metoda, params object[] argumenti)
        {
            return forma.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, argumenti);
        }

        public static object Polje(object forma, string ime)
        {
            return forma.GetType().GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        public static Form Otvori(frmMain main, string izbornik, string prozor)
        {
            Izbornik(main, izbornik).PerformClick();
            // Waits up to 5 s for the child to appear, then 200 ms more for its Load. The result
            // is null if it never appeared.
            Cekaj(() => Dijete(main, prozor) != null);
            Cekaj(() => false, 200);
            return Dijete(main, prozor);
        }

        public static void Klik(Control forma, string gumb)
        {
            Kontrola<Button>(forma, gumb).PerformClick();
            Cekaj(() => false, 100);
        }

        public static T Kontrola<T>(Control forma, string ime) where T : Control
        {
            // Find with true also searches nested containers. Single throws when there is no match
            // or more than one.
            return (T)forma.Controls.Find(ime, true).Single();
        }

        public static ToolStripMenuItem Izbornik(frmMain main, string ime)
        {
            MenuStrip izbornik = Kontrola<MenuStrip>(main, "menuStrip1");
            // Only second-level items are searched, inside the top-level menus of menuStrip1.
            return izbornik.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                .Single(i => i.Name == ime);
        }

        public static Form Dijete(frmMain main, string ime)
        {
            // Disposed children are excluded because they can still be listed. Two live children
            // with the same name make SingleOrDefault throw.
            return main.MdiChildren.SingleOrDefault(f => f.Name == ime && !f.IsDisposed);
        }

        public static string TekstUreda(frmMain main, string ime)
        {
            // If the named child is missing, Dijete returns null and the Controls lookup throws.
            return Kontrola<RichTextBox>(Dijete(main, ime), "rtf1").Text;
        }
    }
}
