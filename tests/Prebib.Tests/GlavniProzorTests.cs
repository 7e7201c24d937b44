/*
 * Tests the main window through Ui, from a real start via Program.Main with its splash, through
 * window and menu handling, to exit. Most tests run inside Ui.Pokreni, copy values into locals on
 * the UI thread, and assert after it returns, including on the message box texts gathered in
 * Ui.Poruke. The exit test is different: it starts this test assembly as its own process under
 * mono. That process's Main sets a saved window position, presses cmdIzlaz, and prints what a
 * fresh Settings instance reads back, which the test compares with the point it set.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Prebib.Tests
{
    /// <summary>Start, windows, information, support links and exit of the main window.</summary>
    public class GlavniProzorTests
    {
        [Fact]
        public void Pokretanje_SplashSeZatvaraIGlavniProzorPokazujeFavorit()
        {
            // splash is OR-ed on every idle tick while the program starts, so one tick with
            // frmSplash open is enough to keep it true.
            bool splash = false;
            string oznaka = null, favorit = null;
            tblFavorites[] favoriti = null;
            Ui.Pokreni(() =>
            {
                EventHandler splashVidljiv = (s, e) => splash |= Application.OpenForms["frmSplash"] != null;
                Application.Idle += splashVidljiv;
                // PokreniProgram blocks inside Program.Main until its message loop ends. The
                // callback reads both labels once the main window is visible, then closes the
                // window so the call can return.
                Ui.PokreniProgram(main =>
                {
                    oznaka = Ui.Kontrola<Label>(main, "lblOznaka").Text;
                    favorit = Ui.Kontrola<Label>(main, "lblFavorit").Text;
                    main.Close();
                });
                // Application.Idle is static, so the handler is removed here to keep it from
                // firing in later tests.
                Application.Idle -= splashVidljiv;
                // Read after the program has ended, from the same temporary copy that Pokreni set
                // through DataDirectory.
                using (Prebib3 db = new Prebib3(@"Data Source=|DataDirectory|\Prebib3.sdf"))
                    favoriti = db.tblFavorites.ToArray();
            });
            Assert.True(splash);
            // The mark label is expected to start with abbreviation, chapter and first verse, e.g.
            // "Iv" + " " + 3 + "," + 16 gives "Iv 3,16". Single fails unless exactly one favourite
            // matches.
            tblFavorites f = favoriti.Single(x => oznaka.StartsWith(x.KraticaKnjige + " " + x.Poglavlje + "," + x.PocRedak));
            Assert.Equal(f.Tekst, favorit);
            Assert.Contains(favoriti, x => x.KraticaKnjige == "Iv" && x.PocRedak == 16 && x.KrajRedak == 18);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void BezPozdravnihPoruka_GlavniProzorJavljaGresku()
        {
            bool vidljiv = false;
            Ui.Pokreni(() =>
            {
                using (Prebib3 db = new Prebib3(@"Data Source=|DataDirectory|\Prebib3.sdf"))
                {
                    // Every favourite is deleted before the window loads. frmMain_Load's error
                    // then surfaces as a single message box, while the window still becomes
                    // visible.
                    db.tblFavorites.DeleteAllOnSubmit(db.tblFavorites);
                    db.SubmitChanges();
                }
                vidljiv = Ui.GlavniProzor().Visible;
            });
            Assert.True(vidljiv);
            Assert.StartsWith("Greška u frmMain_Load.", Ui.Poruke.Single());
        }

        [Fact]
        public void ZatvaranjeProzoraSUredjivanjem_ZatvaraUredjivanjeIVracaPocetniPanel()
        {
            // uredi starts true, so the assert also fails if the lambda stops before reading it.
            bool panel = false, stavka = false, uredi = true;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Form izd = Ui.Otvori(main, "izdvajanjeTekstaMenuItem", "frmIzdvajanje");
                // Extracting creates the editor child Uredi2. Closing frmIzdvajanje is then
                // expected to close Uredi2 too, show pnlIzbornik again and re-enable the menu
                // item.
                Ui.Klik(izd, "cmdIzdvoji");
                Assert.NotNull(Ui.Dijete(main, "Uredi2"));
                Ui.Klik(izd, "cmdZatvori");
                uredi = Ui.Dijete(main, "Uredi2") != null;
                panel = Ui.Kontrola<Panel>(main, "pnlIzbornik").Visible;
                stavka = Ui.Izbornik(main, "izdvajanjeTekstaMenuItem").Enabled;
            });
            Assert.False(uredi);
            Assert.True(panel);
            Assert.True(stavka);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void ZatvoriSve_ZatvaraSveProzoreIOmogucujeStavkeIzbornika()
        {
            string[] djeca = null;
            bool panel = false, stavke = false;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Ui.Otvori(main, "pretrazivanjeRedakaMenuItem", "frmTrazi2");
                // Besides the three tool windows, this extraction opens Uredi2 and the heading
                // selection below opens Uredi3, so there are editor children to close as well.
                Ui.Klik(Ui.Otvori(main, "izdvajanjeTekstaMenuItem", "frmIzdvajanje"), "cmdIzdvoji");
                TreeView stablo = Ui.Kontrola<TreeView>(Ui.Otvori(main, "pretrazivanjeNaslovaMenuItem", "frmNaslovi"), "TreeView1");
                // Assigning SelectedNode acts like a click on the heading MK16, reached from the
                // root Nodes[0] through NZ and MK.
                stablo.SelectedNode = stablo.Nodes[0].Nodes["NZ"].Nodes["MK"].Nodes["MK16"];
                Ui.Izbornik(main, "kaskadnoMenuItem").PerformClick();
                Ui.Izbornik(main, "zatvoriSveMenuItem").PerformClick();
                // The condition is never true, so this just pumps messages for 300 ms and lets the
                // queued closes finish.
                Ui.Cekaj(() => false, 300);
                djeca = main.MdiChildren.Select(f => f.Name).ToArray();
                panel = Ui.Kontrola<Panel>(main, "pnlIzbornik").Visible;
                stavke = new[] { "pretrazivanjeRedakaMenuItem", "izdvajanjeTekstaMenuItem", "pretrazivanjeNaslovaMenuItem" }
                    .All(i => Ui.Izbornik(main, i).Enabled);
            });
            Assert.Empty(djeca);
            Assert.True(panel);
            Assert.True(stavke);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void Informacije_OtvarajuSvaTriDijaloga()
        {
            var naslovi = new System.Collections.Generic.List<string>();
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                // Each click shows a modal dialog and blocks. Ui's watcher hands the dialog to the
                // callback, which records its title and lblTekst and returns false so Ui closes
                // it. The next click then runs.
                foreach (string stavka in new[] { "oProgramuMenuItem", "oTekstuMenuItem", "oAutoruMenuItem" })
                    Ui.Izbornik(main, stavka).PerformClick();
            }, f => { naslovi.Add(f.Text + ": " + Ui.Kontrola<Label>(f, "lblTekst").Text); return false; });
            Assert.Equal(3, naslovi.Count);
            Assert.StartsWith("O programu: Pretraživanje Biblije", naslovi[0]);
            Assert.Contains("Prebib1.sdf", naslovi[1]);
            Assert.Contains("autor@biblija.example", naslovi[2]);
        }

        [Fact]
        public void PodrskaKorisniku_BezPreglednikaJaviSvojuPoruku()
        {
            // No dialog callback is given, so the only visible effects are message boxes. Their
            // order follows the menu items.
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                foreach (string stavka in new[] { "nadogradnjaMenuItem", "knjigaGostijuMenuItem", "porukaAutoruMenuItem" })
                    Ui.Izbornik(main, stavka).PerformClick();
            });
            // Mono 6.8 cannot hand a URL to a browser, so each item ends in its own catch.
            Assert.Equal(new[] { "Ne mogu otvoriti traženu starnicu.", "Ne mogu otvoriti web preglednik.", "Ne mogu otvoriti e-mail program." }, Ui.Poruke);
        }

        [Fact]
        public void Izlaz_SpremaPolozajeProzoraIZavrsava()
        {
            // Mono's settings provider reads the entry assembly's config file, so the program runs
            // in a process of its own, with its App.config as that file (see Main below).
            ProcessStartInfo pokretanje = new ProcessStartInfo("mono", "Prebib.Tests.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // The child process is the same test assembly run as an executable, so it enters Main
            // below and not xunit.
            using (Process program = Process.Start(pokretanje))
            {
                // WaitForExit returns false if the process is still running after 60 s.
                Assert.True(program.WaitForExit(60000));
                // Only the last output line counts, since the program may print earlier lines.
                // Trim drops the final newline before Split, and Point(33, 44).ToString() gives
                // "{X=33,Y=44}".
                Assert.Equal(new Point(33, 44).ToString(), program.StandardOutput.ReadToEnd().Trim().Split('\n').Last());
            }
        }

        /// <summary>
        /// The exit job as its own process: starts the program, sets a window's saved position and
        /// presses Izlaz, then reads the value back as the next start does (a fresh Settings
        /// instance) and puts the user's value back.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The user's own value is kept so it can be written back after the check.
            Point prije = Properties.Settings.Default.NasloviLocation;
            Ui.PokreniProgram(main =>
            {
                // Set on the shared Default instance right before pressing exit, so the value can
                // only reach storage through the exit path's save.
                Properties.Settings.Default.NasloviLocation = new Point(33, 44);
                Ui.Kontrola<Button>(main, "cmdIzlaz").PerformClick();
            });
            // A new Settings instance loads from storage instead of Default's in-memory value, so
            // the printed point is what exit actually saved.
            Console.WriteLine(new Properties.Settings().NasloviLocation);
            // Restoring and saving afterwards leaves the user's stored position as it was before
            // the run.
            Properties.Settings.Default.NasloviLocation = prije;
            Properties.Settings.Default.Save();
        }
    }
}
