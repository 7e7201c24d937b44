/*
 * Tests of the frmUredi editor that opens when a whole book's text is extracted. Each test runs
 * inside Ui.Pokreni: it opens frmIzdvajanje from the main window, clicks cmdCijelaKnjiga, takes
 * the child form named "Uredi2", and hands it and its rtf1 box to a check. The check saves its
 * results in outer locals, and the assertions run after Ui.Pokreni returns. Each test also asserts
 * that Ui.Poruke is empty.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace Prebib.Tests
{
    /// <summary>The editor frmUredi, opened as "Uredi2" by text extraction, and its printing.</summary>
    public class UrediTests
    {
        static void UUredjivanju(Action<frmUredi, RichTextBox> radnja)
        {
            Ui.Pokreni(() =>
            {
                frmMain main = Ui.GlavniProzor();
                Ui.Klik(Ui.Otvori(main, "izdvajanjeTekstaMenuItem", "frmIzdvajanje"), "cmdCijelaKnjiga");
                frmUredi uredi = (frmUredi)Ui.Dijete(main, "Uredi2");
                radnja(uredi, Ui.Kontrola<RichTextBox>(uredi, "rtf1"));
            });
        }

        [Fact]
        public void Oblikovanje_PodebljanoKosoPodvucenoPovecanjeIIzvorniPrikaz()
        {
            // The results are kept outside the lambda so that they can be asserted once the UI run
            // has finished.
            FontStyle stil = FontStyle.Regular;
            string naslov = null, mjesovito = "";
            float povecanje = 0;
            bool vraceno = false;
            UUredjivanju((uredi, rtf) =>
            {
                rtf.Select(rtf.Text.IndexOf("Svjetlo"), 7);
                uredi.ToolStripButtonBold.PerformClick();
                uredi.ToolStripButtonItalic.PerformClick();
                uredi.ToolStripButtonUnderline.PerformClick();
                // Clicking Bold a second time turns bold off again, so only italic and underline
                // remain on "Svjetlo".
                uredi.ToolStripButtonBold.PerformClick();
                stil = rtf.SelectionFont.Style;
                // The book title is larger and bold: it keeps both.
                rtf.Select(0, 6);
                // The title is already 15 pt bold, and Italic adds to that style without replacing
                // it, which gives "15 Bold, Italic".
                uredi.ToolStripButtonItalic.PerformClick();
                naslov = rtf.SelectionFont.Size + " " + rtf.SelectionFont.Style;
                // A selection from the title into the first verse, one letter in another family:
                // each keeps its family and size, all of it is underlined, then all of it bold.
                int redak = rtf.Text.IndexOf("Narod");
                // The letter after the start of "Narod" is set in another family. The selection up
                // to redak + 3 covers the title, the verse start and that letter, and these three
                // points are sampled below.
                rtf.Select(redak + 1, 1);
                rtf.SelectionFont = new Font("DejaVu Serif", 10);
                rtf.Select(0, redak + 3);
                uredi.ToolStripButtonUnderline.PerformClick();
                ((ToolStripMenuItem)Ui.Polje(uredi, "ToolStripMenuItemBold")).PerformClick();
                foreach (int i in new[] { 0, redak, redak + 1 })
                {
                    rtf.Select(i, 1);
                    mjesovito += rtf.SelectionFont.Name + " " + rtf.SelectionFont.Size + " " + rtf.SelectionFont.Style + "; ";
                }
                rtf.Select(0, 6);
                uredi.ToolStripButtonZoomIn.PerformClick();
                povecanje = rtf.ZoomFactor;
                // Deleting the selected title gives the restore button something to undo.
                rtf.SelectedText = "";
                // PerformClick does nothing on a disabled item, so the button is enabled first.
                // The check expects the text to be back and the button to be disabled again.
                uredi.ToolStripButton_a.Enabled = true;
                uredi.ToolStripButton_a.PerformClick();
                vraceno = rtf.Text.StartsWith("Knjiga Postanka") && !uredi.ToolStripButton_a.Enabled;
            });
            Assert.Equal(FontStyle.Italic | FontStyle.Underline, stil);
            Assert.Equal("15 Bold, Italic", naslov);
            Assert.Equal("DejaVu Sans 15 Bold, Italic, Underline; DejaVu Sans 12 Bold, Underline; DejaVu Serif 10 Bold, Underline; ", mjesovito);
            Assert.True(povecanje > 1.05f);
            Assert.True(vraceno);
            Assert.Empty(Ui.Poruke);
        }

        [Fact]
        public void Ispis_TekstDuziOdStraniceIdeNaViseStranica()
        {
            var stranice = new System.Collections.Generic.List<bool>();
            UUredjivanju((uredi, rtf) =>
            {
                // The print handlers are called directly on a 600x800 bitmap with a 500x700 margin
                // box, and BeginPrint is called before the first page.
                PrintDocument dokument = (PrintDocument)Ui.Polje(uredi, "printDocument1");
                using (Bitmap slika = new Bitmap(600, 800))
                using (Graphics g = Graphics.FromImage(slika))
                {
                    Ui.Pozovi(uredi, "printDocument1_BeginPrint", dokument, new PrintEventArgs());
                    PrintPageEventArgs e;
                    do
                    {
                        e = new PrintPageEventArgs(g, new Rectangle(50, 50, 500, 700), new Rectangle(0, 0, 600, 800), new PageSettings());
                        Ui.Pozovi(uredi, "printDocument1_PrintPage", dokument, e);
                        stranice.Add(e.HasMorePages);
                    } while (e.HasMorePages && stranice.Count < 100);
                }
            });
            // The text must fill at least two pages: the first page reports more pages to come,
            // and the last reports none.
            Assert.True(stranice.Count >= 2 && stranice.Count < 100, "stranica: " + stranice.Count);
            Assert.True(stranice[0]);
            Assert.False(stranice[stranice.Count - 1]);
            Assert.Empty(Ui.Poruke);
        }
    }
}
