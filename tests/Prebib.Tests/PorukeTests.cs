/*
 * Tests frmPoruke, a modal dialog whose grid dgvPoruke edits the favourites in tblFavorites. The
 * menu item opens it twice. On the first showing the callback counts the rows, adds one, edits the
 * Ps row, deletes the Mk row and saves. On the second showing it only counts. The table is then
 * read back by RedakID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Prebib.Tests
{
    /// <summary>Greeting messages (frmPoruke): the favourites of tblFavorites shown, added, changed, deleted.</summary>
    public class PorukeTests
    {
        [Fact]
        public void Poruke_DodajPromijeniObrisiSpremi()
        {
            int prikazano = 0, ponovo = 0, otvoreno = 0;
            bool stavka = false;
            tblFavorites[] spremljeno = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Ui.Izbornik(main, "porukeMenuItem").PerformClick();
                // Read after the modal dialog closes, to check the menu item is enabled again.
                stavka = Ui.Izbornik(main, "porukeMenuItem").Enabled;
                // Opened again, the same window shows each saved message once.
                Ui.Izbornik(main, "porukeMenuItem").PerformClick();
                using (Prebib3 db = new Prebib3(@"Data Source=|DataDirectory|\Prebib3.sdf"))
                    spremljeno = db.tblFavorites.OrderBy(f => f.RedakID).ToArray();
            }, f =>
            {
                DataGridView tablica = ((frmPoruke)f).dgvPoruke;
                // otvoreno tells the first showing from the second.
                if (otvoreno++ > 0)
                {
                    // Count minus 1 leaves out the grid's empty new-row placeholder.
                    ponovo = tablica.Rows.Count - 1;
                    return false;
                }
                prikazano = tablica.Rows.Count - 1;
                // The last value is the RedakID the new row is later found by in the saved table.
                tablica.Rows.Add("Iv", 1, 5, 5, "Nova poruka", 375);
                DataGridViewRow ps = tablica.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["colKratica"].Value == "Ps");
                ps.Cells["colTekst"].Value = "Promijenjena poruka";
                // Only the Mk row is left selected, so the Delete key removes that row alone.
                tablica.ClearSelection();
                tablica.CurrentCell = tablica.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["colKratica"].Value == "Mk").Cells[0];
                tablica.Rows[tablica.CurrentCell.RowIndex].Selected = true;
                // ProcessDeleteKey is a protected DataGridView method, reached through Pozovi's
                // non-public lookup.
                Ui.Pozovi(tablica, "ProcessDeleteKey", Keys.Delete);
                Ui.Klik(f, "cmdSpremi");
                return false;
            });
            Assert.Equal(4, prikazano);
            Assert.True(stavka);
            // The four rows Ps, Iz, Mk, Iv lose Mk and gain one new Iv row, which still leaves
            // four.
            Assert.Equal(new[] { "Ps", "Iz", "Mk", "Iv" }.Length, spremljeno.Length);
            Assert.Equal(spremljeno.Length, ponovo);
            // In RedakID order the new row with 375 comes last. The Ps row comes first, which is
            // why the next line checks spremljeno[0].
            Assert.Equal(new[] { "Ps", "Iz", "Iv", "Iv" }, spremljeno.Select(f => f.KraticaKnjige).ToArray());
            Assert.Equal("Promijenjena poruka", spremljeno[0].Tekst);
            Assert.Equal("Nova poruka", spremljeno.Single(f => f.RedakID == 375).Tekst);
            Assert.Equal(new[] { "Pozdravne poruke su spremljene." }, Ui.Poruke);
        }
    }
}
