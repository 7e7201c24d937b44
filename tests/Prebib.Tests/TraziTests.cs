/*
 * Tests verse search in frmTrazi2. Its results appear in the child Izvjestaj (a frmIzvjestaj) as a
 * hit count, the terms, the range, hits per book in DataGridView2 and hit verses in DataGridView1.
 * From a selected hit, the whole chapter goes into Uredi1. Trazi reuses an open frmTrazi2 or opens
 * one, sets the position and range radio buttons, types the term, presses cmdTrazi and returns the
 * report, or null if none appeared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Prebib.Tests
{
    /// <summary>Verse search (frmTrazi2), its report frmIzvjestaj and the chapter in "Uredi1".</summary>
    public class TraziTests
    {
        /// <summary>
        /// By default the term may appear anywhere and the whole Bible is searched, as the range
        /// text "Cijela Biblija" asserted below shows.
        /// </summary>
        static frmIzvjestaj Trazi(frmMain main, string pojam, string polozaj = "optPojam1", string raspon = "optTrazi1")
        {
            // The ?? lets several searches in one test share one frmTrazi2. Both radio buttons are
            // set on every call, so earlier options don't carry over.
            Form trazi = Ui.Dijete(main, "frmTrazi2") ?? Ui.Otvori(main, "pretrazivanjeRedakaMenuItem", "frmTrazi2");
            Ui.Kontrola<RadioButton>(trazi, polozaj).Checked = true;
            Ui.Kontrola<RadioButton>(trazi, raspon).Checked = true;
            Ui.Kontrola<TextBox>(trazi, "txtUnos1").Text = pojam;
            Ui.Klik(trazi, "cmdTrazi");
            return (frmIzvjestaj)Ui.Dijete(main, "Izvjestaj");
        }

        [Fact]
        public void Pretrazivanje_PuniIzvjestaj()
        {
            string broj = null, pojmovi = null, raspon = null;
            string[] knjige = null, redci = null;
            Ui.Pokreni(() =>
            {
                frmIzvjestaj izv = Trazi(Ui.GlavniProzor(), "svjetl");
                broj = izv.txtNadjenoRedaka.Text;
                pojmovi = izv.txtTrazeniPojmovi.Text;
                raspon = izv.txtRaspon.Text;
                knjige = izv.DataGridView2.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
                // Each hit row is turned into abbreviation, chapter and verse, e.g. "Post 1,3".
                redci = izv.DataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + "," + r.Cells[2].Value).ToArray();
            });
            Assert.Equal("8", broj);
            Assert.Equal("svjetl", pojmovi);
            Assert.Equal("Cijela Biblija", raspon);
            // The per-book counts add up to the total: 2 + 1 + 1 + 4 = 8.
            Assert.Equal(new[] { "Post=2", "Ps=1", "Iz=1", "Iv=4" }, knjige);
            Assert.Equal("Post 1,3", redci[0]);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void PolozajPojma_SvakiDajeSvojeRetke()
        {
            var broj = new System.Collections.Generic.List<string>();
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                foreach (string polozaj in new[] { "optPojam1", "optPojam2", "optPojam3" })
                    broj.Add(Trazi(main, "svjetl", polozaj).txtNadjenoRedaka.Text);
                broj.Add(Trazi(main, "svjetlo", "optPojam1").txtNadjenoRedaka.Text);
                broj.Add(Trazi(main, "svjetlo", "optPojam4").txtNadjenoRedaka.Text);
                broj.Add(Trazi(main, "svijet", "optPojam4").txtNadjenoRedaka.Text);
                // optTrazi4 limits the search to the New Testament, as the comment below says.
                broj.Add(Trazi(main, "svjetl", "optPojam1", "optTrazi4").txtNadjenoRedaka.Text);
            });
            // anywhere, start of a word (not "prosvjetljuje"), start of the verse; "svjetlo" anywhere
            // and as a word on its own (not "svjetlost"); "svijet" on its own also after "svijetu"; the
            // New Testament alone.
            Assert.Equal(new[] { "8", "7", "3", "6", "4", "3", "4" }, broj);
        }

        [Fact]
        public void Upozorenja_PraznoPoljeBezKnjigeBezPogotka()
        {
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Form trazi = Ui.Otvori(main, "pretrazivanjeRedakaMenuItem", "frmTrazi2");
                // Searching with the field still empty gives the first message.
                Ui.Klik(trazi, "cmdTrazi");
                Ui.Kontrola<TextBox>(trazi, "txtUnos1").Text = "svjetl";
                // optTrazi6 needs one book chosen. With SelectedIndex -1 none is chosen, which
                // gives the second message. optTrazi7, a from-to range left unset, gives the
                // third.
                Ui.Kontrola<RadioButton>(trazi, "optTrazi6").Checked = true;
                Ui.Kontrola<ComboBox>(trazi, "cmbJednaKnjiga").SelectedIndex = -1;
                Ui.Klik(trazi, "cmdTrazi");
                Ui.Kontrola<RadioButton>(trazi, "optTrazi7").Checked = true;
                Ui.Klik(trazi, "cmdTrazi");
                Ui.Kontrola<RadioButton>(trazi, "optTrazi1").Checked = true;
                Ui.Kontrola<TextBox>(trazi, "txtUnos1").Text = "nepostojece";
                Ui.Klik(trazi, "cmdTrazi");
                // None of the four searches may leave a report window open.
                Assert.Null(Ui.Dijete(main, "Izvjestaj"));
            });
            Assert.Equal(4, Ui.Poruke.Count);
            Assert.StartsWith("Prvo polje za upis traženog pojma ne može biti prazno.", Ui.Poruke[0]);
            Assert.Equal("Odaberite knjigu u kojoj tražite zadani pojam!", Ui.Poruke[1]);
            Assert.Equal("Izaberite od koje do koje knjige tražite zadani pojam!", Ui.Poruke[2]);
            Assert.Equal("Nije pronađen niti jedan redak koji sadržava tražene pojmove.", Ui.Poruke[3]);
        }

        [Fact]
        public void IzdvojiPoglavlje_PrikazujeCijeloPoglavljeURedi1()
        {
            string tekst = null;
            bool prije = true;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                frmIzvjestaj izv = Trazi(main, "svjetl");
                // The chapter button starts disabled until a hit row is selected.
                prije = izv.cmdIzdvojiPoglavlje.Enabled;
                // Row 6, the seventh of the eight hits, is expected to be in Iv 3.
                izv.DataGridView1.Rows[6].Selected = true;
                // Waits up to 5 s for the selection handler to enable the button.
                Ui.Cekaj(() => izv.cmdIzdvojiPoglavlje.Enabled);
                izv.cmdIzdvojiPoglavlje.PerformClick();
                tekst = Ui.TekstUreda(main, "Uredi1");
            });
            Assert.False(prije);
            Assert.StartsWith("Evanđelje po Ivanu\n3 1 ", tekst);
            Assert.Contains(" 16 Bog je toliko ljubio svijet", tekst);
            // The extract holds the whole of Iv 3, ending at verse 21.
            Assert.EndsWith(" 21 Tko čini istinu, dolazi k svjetlu.", tekst.TrimEnd());
            Assert.Empty(Ui.Poruke);
        }
    }
}
