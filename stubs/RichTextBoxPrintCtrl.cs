// Stand-in for the RichTextBoxPrintCtrl control: a RichTextBox that prints its own text page by
// page. It draws the plain text with the box's font; Mono cannot render RTF onto a printer page.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the text from charFrom inside e.MarginBounds and returns the index of the first
        /// character that did not fit on the page.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string tekst = Text.Substring(charFrom, charTo - charFrom);
            RectangleF okvir = e.MarginBounds;
            int stalo, redaka;
            using (StringFormat format = new StringFormat())
            {
                e.Graphics.MeasureString(tekst, Font, okvir.Size, format, out stalo, out redaka);
                e.Graphics.DrawString(tekst.Substring(0, stalo), Font, Brushes.Black, okvir, format);
            }
            return charFrom + stalo;
        }
    }
}
