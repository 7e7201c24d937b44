/*
 * Drives the Mass-readings window frmCitanja, opened from misnaCitanjaMenuItem, by sending chosen
 * dates through its Kalendar_Selected handler. The tests check the reading text in Uredi4, the
 * four-part key picked for each date, the feast list in frmBlagdani, the calendar size and the
 * answers of frmIzborMise. Where a date needs a choice of Mass, a callback made by Izbor answers
 * the dialog. The Easter date is checked directly on Datumi.DatumUskrsa.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Prebib.Tests
{
    /// <summary>Mass readings (frmCitanja), the choice of Mass, feasts and the dates they rest on.</summary>
    public class CitanjaTests
    {
        /// <summary>
        /// Calls the form's private selection handler with a one-day range, the same as clicking
        /// that day in the calendar.
        /// </summary>
        static void Datum(frmCitanja citanja, DateTime datum)
        {
            Ui.Pozovi(citanja, "Kalendar_Selected", citanja.Kalendar, new DateRangeEventArgs(datum, datum));
        }

        /// <summary>
        /// The callback returns false for any other form. For frmIzborMise it checks the named
        /// radio button, clicks OK and returns true.
        /// </summary>
        static Func<Form, bool> Izbor(string gumb)
        {
            return f =>
            {
                if (!(f is frmIzborMise))
                    return false;
                Ui.Kontrola<RadioButton>(f, gumb).Checked = true;
                Ui.Kontrola<Button>(f, "cmdOK").PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Opens the readings window, picks the date and returns Uredi4's text; zatim runs
        /// afterwards on the same form, for example to press cmdCopy.
        /// </summary>
        static string Citanja(DateTime datum, Func<Form, bool> dijalog = null, Action<frmCitanja> zatim = null)
        {
            string tekst = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                frmCitanja citanja = (frmCitanja)Ui.Otvori(main, "misnaCitanjaMenuItem", "frmCitanja");
                // Clearing Ui.Poruke here means the checks on it in the tests see only what
                // follows the date choice, not what opening the form produced.
                Ui.Poruke.Clear();
                Datum(citanja, datum);
                tekst = Ui.TekstUreda(main, "Uredi4");
                if (zatim != null)
                    zatim(citanja);
            }, dijalog);
            return tekst;
        }

        [Fact]
        public void NedjeljaDosasca_TekstCitanjaBezIzboraIKopiranjeKratica()
        {
            string kratice = null;
            // The dialog callback throws, so the test fails if any dialog appears for this Sunday;
            // the readings must be chosen without asking.
            string tekst = Citanja(new DateTime(2026, 12, 13), f => { throw new InvalidOperationException("dijalog " + f.Name); },
                citanja => { citanja.cmdCopy.PerformClick(); kratice = Clipboard.GetText(); });
            Assert.StartsWith("13. prosinca 2026.\nnedjelja u 3. tjednu Došašća  u godini B", tekst);
            Assert.Contains("Prvo čitanje: Iz 61,1-2.10-11\nIzaija\n61  1", tekst);
            Assert.Contains("Evanđelje: Iv 1,6-8.19-28\nEvanđelje po Ivanu\n1  6", tekst);
            Assert.Contains(" 28", tekst);
            // Each copied abbreviation ends with "\n", including the last, and they come in the
            // order of the readings: first reading, psalm, second reading, gospel.
            Assert.Equal("Iz 61,1-2.10-11\nLk 1,46-50.53-54\n1 Sol 5,16-24\nIv 1,6-8.19-28\n", kratice);
            Assert.Single(Ui.Poruke);
            Assert.StartsWith("Kratice misnih čitanja su spremljene u Clipboard.", Ui.Poruke[0]);
        }

        [Theory]
        [InlineData("rbIzbor1", "BOŽIĆ - Polnoćka", "Lk 2,1-14")]
        [InlineData("rbIzbor2", "BOŽIĆ - Misa zornica", "Lk 2,15-20")]
        [InlineData("rbIzbor3", "BOŽIĆ - Danja misa", "Iv 1,1-18")]
        public void Bozic_SvakaMisaSvojaCitanja(string izbor, string opis, string evandjelje)
        {
            // Christmas Day offers three Masses, and each radio button must lead to its own
            // heading and gospel with no message shown.
            string tekst = Citanja(new DateTime(2026, 12, 25), Izbor(izbor));
            Assert.StartsWith("25. prosinca 2026.\n" + opis, tekst);
            Assert.Contains("Evanđelje: " + evandjelje, tekst);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void VelikaSubota_StalniPopisCitanja()
        {
            string tekst = Citanja(new DateTime(2027, 3, 27));
            Assert.StartsWith("27. ožujka 2027.\nVELIKA SUBOTA", tekst);
            // The Baruch reading runs from 3,32 into chapter 4, so the text must hold verse 38 of
            // chapter 3 and then "4  1". The psalm likewise spans two psalms, 42 and 43.
            Assert.Contains("Bar 3,9-15.32-4,4\nBaruh\n3  9", tekst);
            Assert.Contains(" 38", tekst);
            Assert.Contains("\n4  1", tekst);
            Assert.Contains("Ps 42,3.5 43,3-4\nPsalam\n42  3", tekst);
            Assert.Contains("Evanđelje: Mk 16,1-8\nEvanđelje po Marku\n16  1", tekst);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void DatumBezRetkaUTablici_JavljaGresku()
        {
            // For 14 July 2027 the first message recorded must be the UzimanjeKratica error.
            Citanja(new DateTime(2027, 7, 14));
            Assert.StartsWith("Greška u UzimanjeKratica.", Ui.Poruke.First());
        }

        [Fact]
        public void Vremena_KljucTabliceZaSvakuVrstuDana()
        {
            var kljucevi = new System.Collections.Generic.List<string>();
            // There are 17 dates and 17 expected keys, matched by position; for example, 13
            // December 2026 must give "Advent B 3 1" and 25 January 2027 "Blagdani cc 50 1".
            DateTime[] datumi = {
                new DateTime(2026, 12, 13), new DateTime(2026, 12, 8), new DateTime(2026, 12, 18), new DateTime(2026, 12, 24),
                new DateTime(2027, 1, 3), new DateTime(2027, 1, 10), new DateTime(2027, 1, 20), new DateTime(2027, 1, 25),
                new DateTime(2027, 2, 10), new DateTime(2027, 3, 7), new DateTime(2027, 3, 19), new DateTime(2026, 3, 25),
                new DateTime(2027, 3, 26), new DateTime(2027, 4, 4),
                new DateTime(2027, 5, 6), new DateTime(2027, 6, 20), new DateTime(2027, 6, 21) };
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                frmCitanja citanja = (frmCitanja)Ui.Otvori(main, "misnaCitanjaMenuItem", "frmCitanja");
                foreach (DateTime datum in datumi)
                {
                    Datum(citanja, datum);
                    // Each key joins, with spaces, the values read from the four fields
                    // strSQLVrijeme, strSQLCiklus, bySQLTjedan and bySQLDan.
                    kljucevi.Add(string.Join(" ", new[] { "strSQLVrijeme", "strSQLCiklus", "bySQLTjedan", "bySQLDan" }.Select(p => Ui.Polje(citanja, p))));
                }
            }, Izbor("rbIzbor2"));
            Assert.Equal(new[] {
                "Advent B 3 1", "Svetkovine cc 50 15", "Advent cc 4 18", "Advent BBD 4 24",
                "Bozic ABC 2 1", "Bozic B 2 1", "KrozGodinu I 2 4", "Blagdani cc 50 1",
                "Korizma PEP 0 4", "Korizma B 4 1", "Svetkovine cc 50 2", "Svetkovine cc 50 3",
                "Uskrs B 0 6", "Uskrs B 2 1",
                "Uskrs B 6 5", "KrozGodinu B 12 1", "Svetkovine cc 50 4" }, kljucevi);
        }

        [Fact]
        public void VelicinaKalendara_PrimjenjujeUpisaneRedoveIStupce()
        {
            Size velicina = Size.Empty;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                frmCitanja citanja = (frmCitanja)Ui.Otvori(main, "misnaCitanjaMenuItem", "frmCitanja");
                citanja.txtRedova.Text = "2";
                citanja.txtStupaca.Text = "3";
                citanja.cmdPrimjeni.PerformClick();
                // The size is read before the reset to 1 by 1, so the assertion sees the 2-row,
                // 3-column setting.
                velicina = citanja.Kalendar.CalendarDimensions;
                citanja.txtRedova.Text = "1";
                citanja.txtStupaca.Text = "1";
                citanja.cmdPrimjeni.PerformClick();
            });
            // CalendarDimensions gives columns as Width and rows as Height, so 3 columns and 2
            // rows compare equal to Size(3, 2).
            Assert.Equal(new Size(3, 2), velicina);
        }

        [Fact]
        public void Blagdani_GlavniBlagdaniIzabraneGodine()
        {
            string[] redci = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                frmCitanja citanja = (frmCitanja)Ui.Otvori(main, "misnaCitanjaMenuItem", "frmCitanja");
                citanja.cmdBlagdani.PerformClick();
                frmBlagdani blagdani = (frmBlagdani)Ui.Dijete(main, "frmBlagdani");
                blagdani.nudGodina.Value = 2027;
                redci = blagdani.dgvBlagdani.Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                citanja.Close();
                // Closing frmCitanja must also take frmBlagdani away.
                Assert.Null(Ui.Dijete(main, "frmBlagdani"));
            });
            // The moveable dates follow Easter, 28.3.2027: Ash Wednesday is 46 days earlier
            // (10.2.), Ascension 39 days later (6.5.) and Pentecost 49 days later (16.5.). The
            // first Sunday of Advent is the fourth Sunday before Christmas, which falls on
            // Saturday 25.12., giving 28.11.
            Assert.Equal(new[] {
                "Krštenje Gospodinovo 10.1.2027. nedjelja", "Čista srijeda 10.2.2027. srijeda", "Uskrs 28.3.2027. nedjelja",
                "Uzašašće 6.5.2027. četvrtak", "Duhovi 16.5.2027. nedjelja", "Prva nedjelja Došašća 28.11.2027. nedjelja",
                "Božić 25.12.2027. subota" }, redci);
        }

        [Fact]
        public void IzborMise_TriIzboraIZatvaranje()
        {
            var rezultati = new System.Collections.Generic.List<DialogResult>();
            Ui.Pokreni(() =>
            {
                foreach (string izbor in new[] { "rbIzbor1", "rbIzbor2", "rbIzbor3", null })
                {
                    frmIzborMise dijalog = new frmIzborMise();
                    // Every new dialog starts from rbIzbor1, so each run begins from the same
                    // checked button.
                    dijalog.rbIzbor1.Checked = true;
                    // The choice is made in Shown because ShowDialog blocks until the dialog
                    // closes; the handler runs once the modal dialog is on screen.
                    dijalog.Shown += (s, e) =>
                    {
                        if (izbor == null)
                            dijalog.Close();
                        else
                        {
                            Ui.Kontrola<RadioButton>(dijalog, izbor).Checked = true;
                            Ui.Kontrola<Button>(dijalog, "cmdOK").PerformClick();
                        }
                    };
                    rezultati.Add(dijalog.ShowDialog());
                }
            });
            // rbIzbor1, rbIzbor2 and rbIzbor3 must give Yes, OK and No. Closing without a choice
            // gives Cancel, the result a modal form returns when it is closed with no DialogResult
            // set.
            Assert.Equal(new[] { DialogResult.Yes, DialogResult.OK, DialogResult.No, DialogResult.Cancel }, rezultati.ToArray());
        }

        [Theory]
        [InlineData(2024, 3, 31)]
        [InlineData(2027, 3, 28)]
        [InlineData(1981, 4, 19)]
        [InlineData(1954, 4, 18)]
        public void DatumUskrsa_UkljucujuciDvijeTravanjskeIznimke(int godina, int mjesec, int dan)
        {
            // In 1981 and 1954 the plain Gauss formula gives 26 and 25 April, which the Gregorian
            // rule moves a week earlier, to 19 and 18 April.
            Assert.Equal(new DateTime(godina, mjesec, dan), Datumi.DatumUskrsa(godina));
        }
    }
}
