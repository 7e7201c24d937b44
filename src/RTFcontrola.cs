/*
 * Loads RTF text into the rtf1 box of an open form chosen by its OpenForms index, sets that form's
 * three toolbar buttons, and keeps a copy of the loaded text. Slova escapes a plain string for
 * embedding in RTF.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.Linq;
using System.Linq;

namespace Prebib
{
    class RTFcontrola
    {
        /// <summary>
        /// One copy for all forms, overwritten by every PopuniRTF call.
        /// </summary>
        public static string original_rtf;

        public static void PopuniRTF(int indeksForme, string rtfTekst)
        {
            
            // uzmi kontrolu koja sadrzi prikaz sadržaja
            Form form = Application.OpenForms[indeksForme];
            RichTextBox textBox = (RichTextBox)form.Controls["rtf1"];
            textBox.Rtf = rtfTekst;

            System.Windows.Forms.ToolStrip barSettings;
            barSettings = (System.Windows.Forms.ToolStrip)form.Controls["ToolStrip1"];

            System.Windows.Forms.ToolStripItem ToolStripButton_a;
            ToolStripButton_a = barSettings.Items["ToolStripButton_a"];

            System.Windows.Forms.ToolStripItem ToolStripButton_b;
            ToolStripButton_b = barSettings.Items["ToolStripButton_b"];

            System.Windows.Forms.ToolStripItem ToolStripButton_c;
            ToolStripButton_c = barSettings.Items["ToolStripButton_c"];

            ToolStripButton_a.Enabled = false;
            ToolStripButton_b.Enabled = true;
            ToolStripButton_c.Enabled = true;

            // Read back from the control, so it holds the RTF the control itself produces rather
            // than rtfTekst verbatim.
            original_rtf = textBox.Rtf;
        }

        public static string Slova(string strRedak)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in strRedak)
            {
                if (c <= 0x7f)
                    sb.Append(c);
                else
                    sb.Append("\\u" + Convert.ToUInt32(c) + "?");
            }

            return sb.ToString();
        }

        
    }
}
