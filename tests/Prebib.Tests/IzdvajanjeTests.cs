/*
 * Tests frmIzdvajanje, which writes extracted verses into rtf1 of the MDI child Uredi2, opened
 * from the main menu. It covers selection by combo boxes with the whole chapter and whole book
 * buttons, a double-click in frmKraticeKnjiga that picks the start book, and references typed into
 * txtKratica, both valid and malformed. Kratica types a reference, presses cmdKratica, and returns
 * the editor text, or null when no Uredi2 exists. A rejected reference is detected by that null,
 * and its wording is checked in Ui.Poruke.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Prebib.Tests
{
    /// <summary>Text extraction (frmIzdvajanje) into editor "Uredi2", by lists and by reference.</summary>
    public class IzdvajanjeTests
    {
        static string Kratica(frmMain main, Form izd, string oznaka)
        {
            Ui.Kontrola<TextBox>(izd, "txtKratica").Text = oznaka;
            Ui.Klik(izd, "cmdKratica");
            // In the malformed-reference test every call fails, so Uredi2 never appears and each
            // call returns null.
            return Ui.Dijete(main, "Uredi2") == null ? null : Ui.TekstUreda(main, "Uredi2");
        }

        [Fact]
        public void IzdvajanjePoPopisima_TekstPoglavljeIKnjiga()
        {
            string redci = null, poglavlje = null, knjiga = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Form izd = Ui.Otvori(main, "izdvajanjeTekstaMenuItem", "frmIzdvajanje");
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // handler is called through reflection. With index 2 the extract is expected to
                // end at verse 3.
                Ui.Kontrola<ComboBox>(izd, "cmbDoRedak").SelectedIndex = 2;
                Ui.Pozovi(izd, "cmbDoRedak_SelectionChangeCommitted", null, null);
                Ui.Klik(izd, "cmdIzdvoji");
                redci = Ui.TekstUreda(main, "Uredi2");
                Ui.Klik(izd, "cmdCijeloPoglavlje");
                poglavlje = Ui.TekstUreda(main, "Uredi2");
                Ui.Klik(izd, "cmdCijelaKnjiga");
                knjiga = Ui.TekstUreda(main, "Uredi2");
            });
            // The editor text opens with the book title line, then the chapter and verse numbers
            // "1 1 ".
            Assert.StartsWith("Knjiga Postanka\n1 1 ", redci);
            Assert.Contains(" 3 Svjetlo se pojavi nad vodama i tama se povuče.", redci);
            Assert.DoesNotContain(" 4 ", redci);
            Assert.Contains(" 31 ", poglavlje);
            // The whole chapter stops at verse 31, with no line starting chapter 2. The whole book
            // reaches chapter 22.
            Assert.DoesNotContain("\n2 ", poglavlje);
            Assert.Contains("\n2 1 ", knjiga);
            Assert.Contains("\n22 1 ", knjiga);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void KraticeKnjiga_DvostrukiKlikPostavljaPocetnuKnjigu()
        {
            int knjiga = 0, redaka = 0;
            string[] poglavlja = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Form izd = Ui.Otvori(main, "izdvajanjeTekstaMenuItem", "frmIzdvajanje");
                // Opening frmIzdvajanje also opens frmKraticeKnjiga as a child, with one row per
                // book abbreviation.
                frmKraticeKnjiga kk = (frmKraticeKnjiga)Ui.Dijete(main, "frmKraticeKnjiga");
                redaka = kk.kraticeKnjigaDataGridView.Rows.Count;
                int iv = kk.kraticeKnjigaDataGridView.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Iv").Index;
                // Calls the handler with column 0 and the Iv row, as a double-click on that cell
                // would.
                Ui.Pozovi(kk, "kraticeKnjigaDataGridView_CellDoubleClick", kk.kraticeKnjigaDataGridView, new DataGridViewCellEventArgs(0, iv));
                // SelectedValue is a boxed byte, so it is unboxed as byte and then widened to int.
                knjiga = (byte)Ui.Kontrola<ComboBox>(izd, "cmbOdKnjiga").SelectedValue;
                poglavlja = Ui.Kontrola<ComboBox>(izd, "cmbOdPoglavlje").Items.Cast<byte>().Select(p => p.ToString()).ToArray();
            });
            Assert.Equal(73, redaka);
            Assert.Equal(50, knjiga);
            // Sorted by number, because the order of the combo items is not relied on.
            Assert.Equal(new[] { "1", "3", "4" }, poglavlja.OrderBy(p => int.Parse(p)));
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void IzdvajanjePoOznaci_JedanIDvaPoglavlja()
        {
            string redak = null, isti = null, jedno = null, dva = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Form izd = Ui.Otvori(main, "izdvajanjeTekstaMenuItem", "frmIzdvajanje");
                // A range ending on its own start verse must give the same text as a single verse.
                isti = Kratica(main, izd, "Iv 3,16-16");
                redak = Kratica(main, izd, "Iv 3,16");
                jedno = Kratica(main, izd, "Iv 3,16-18");
                dva = Kratica(main, izd, "Iv 3,16-4,2");
            });
            Assert.Equal("Evanđelje po Ivanu\n3 16 Bog je toliko ljubio svijet da mu je dao sve što ima.", isti.TrimEnd());
            Assert.Equal(isti, redak);
            Assert.Equal("Evanđelje po Ivanu\n3 16 Bog je toliko ljubio svijet da mu je dao sve što ima. " +
                "17 On ne dođe suditi svijetu, nego da svijet bude spašen. 18 Tko vjeruje, ne stoji pred sudom.", jedno.TrimEnd());
            Assert.StartsWith("Evanđelje po Ivanu\n3 16 ", dva);
            Assert.Contains(" 21 Tko čini istinu, dolazi k svjetlu.\n4 1 ", dva);
            // Nothing from " 3 " on appears after the chapter 4 line, so the two-chapter extract
            // stops at 4,2.
            Assert.DoesNotContain(" 3 ", dva.Substring(dva.IndexOf("\n4 ")));
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void PogresnaOznaka_JavljaPorukeObrasca()
        {
            string upute = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Form izd = Ui.Otvori(main, "izdvajanjeTekstaMenuItem", "frmIzdvajanje");
                // Each bad reference shows exactly one message box, in the order asserted below:
                // empty, end verse past the chapter, end before start, non-numeric chapter,
                // unknown abbreviation.
                Assert.Null(Kratica(main, izd, ""));
                Assert.Null(Kratica(main, izd, "Iv 3,16-99"));
                Assert.Null(Kratica(main, izd, "Iv 3,18-16"));
                Assert.Null(Kratica(main, izd, "Iv x,16-18"));
                Assert.Null(Kratica(main, izd, "Xy 3,16-18"));
                // cmdHelp opens a modal instructions dialog. The callback records it and returns
                // false so Ui closes it.
                Ui.Klik(izd, "cmdHelp");
            }, f => { upute = f.Text + ": " + Ui.Kontrola<Label>(f, "lblTekst").Text; return false; });
            Assert.Equal(new[] { "Nije upisana kratica.",
                "Oznaka početnog ili završnog retka nije pronađena.\nProvjerite upisanu kraticu, a za pomoć kliknite na dugme 'Upute'.",
                "Redak DO manji je od retka OD",
                "Oznaka početnog poglavlja mora biti broj.",
                "Iz upisane oznake nije bilo moguće izdvojiti tekst.\nProvjerite upisanu kraticu, a za pomoć kliknite na dugme 'Upute'." }, Ui.Poruke);
            Assert.StartsWith("Upute: ", upute);
            Assert.Contains("Iv 3,16-4,2", upute);
        }
    }
}
