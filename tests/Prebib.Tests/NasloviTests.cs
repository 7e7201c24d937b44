/*
 * Tests frmNaslovi, whose TreeView is keyed BIB, then SZ or NZ, then book, then heading. Selecting
 * a heading writes its verses into rtf1 of the child Uredi3. The tests also cover text search over
 * node labels, stepping to the next and previous match, and expand and collapse of a subtree.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Prebib.Tests
{
    /// <summary>Headings (frmNaslovi): the tree of tblNaslovi and a heading's verses in "Uredi3".</summary>
    public class NasloviTests
    {
        [Fact]
        public void IzabraniNaslov_StavljaSvojeRetkeUUredi3()
        {
            string tekst = null, zadnji = null;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                TreeView stablo = Ui.Kontrola<TreeView>(Ui.Otvori(main, "pretrazivanjeNaslovaMenuItem", "frmNaslovi"), "TreeView1");
                // Assigning SelectedNode raises the tree's selection event, so Uredi3 fills
                // without any button press.
                stablo.SelectedNode = stablo.Nodes["BIB"].Nodes["SZ"].Nodes["POST"].Nodes["POST1"];
                tekst = Ui.TekstUreda(main, "Uredi3");
                // The key indexer returns null for a missing key, so ?. turns a missing IV3 into a
                // failed equality instead of a NullReferenceException.
                zadnji = stablo.Nodes["BIB"].Nodes["NZ"].Nodes["IV"].Nodes["IV3"]?.Text;
            });
            // The table's last heading is in the tree too.
            Assert.Equal("Razgovor s Nikodemom", zadnji);
            Assert.StartsWith("Knjiga Postanka\nStvaranje svijeta\n1 1 ", tekst);
            Assert.Contains(" 31 ", tekst);
            Assert.Contains("\n2 1 ", tekst);
            // After the chapter 2 line, verse 4 is present and verse 5 is not, so the heading ends
            // at 2,4.
            Assert.Contains(" 4 ", tekst.Substring(tekst.IndexOf("\n2 1 ")));
            Assert.DoesNotContain(" 5 ", tekst.Substring(tekst.IndexOf("\n2 1 ")));
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void TraziNaprijedNatragProsiriSazmi()
        {
            var koraci = new System.Collections.Generic.List<string>();
            bool prosireno = false, sazeto = false;
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Form naslovi = Ui.Otvori(main, "pretrazivanjeNaslovaMenuItem", "frmNaslovi");
                TreeView stablo = Ui.Kontrola<TreeView>(naslovi, "TreeView1");
                // Records lblTekst, shown as e.g. "1 od 2", together with the selected node's text
                // after each step.
                Action korak = () => koraci.Add(Ui.Kontrola<Label>(naslovi, "lblTekst").Text + " " + stablo.SelectedNode.Text);
                // The term matches two node labels. Next moves to the second match, and previous
                // returns to the first.
                Ui.Kontrola<TextBox>(naslovi, "txtPojam").Text = "Evanđelje";
                Ui.Klik(naslovi, "cmdTrazi");
                korak();
                Ui.Klik(naslovi, "cmdIduci");
                korak();
                Ui.Klik(naslovi, "cmdPrethodni");
                korak();
                stablo.SelectedNode = stablo.Nodes["BIB"];
                // Expanding from the root expands the whole subtree, so even the deep IV node is
                // open. Collapsing closes the root.
                Ui.Klik(naslovi, "cmdProsiri");
                prosireno = stablo.Nodes["BIB"].Nodes["NZ"].Nodes["IV"].IsExpanded;
                Ui.Klik(naslovi, "cmdSazmi");
                sazeto = !stablo.Nodes["BIB"].IsExpanded;
            });
            Assert.Equal(new[] { "1 od 2 Evanđelje po Marku", "2 od 2 Evanđelje po Ivanu", "1 od 2 Evanđelje po Marku" }, koraci);
            Assert.True(prosireno);
            Assert.True(sazeto);
            Assert.Empty(Ui.Poruke);
        }
    }
}
