using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// Rich-text editor window with formatting, clipboard, zoom, saving as RTF or plain text,
    /// printing, and three views built from RTFcontrola.original_rtf.
    /// </summary>
    public class frmUredi : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components = null;

          
        public frmUredi()
            {
            this.InitializeComponent();

            // The print handlers are attached here, not in InitializeComponent. Each must be
            // attached once, or every page event runs twice.
            this.printDocument1.BeginPrint += printDocument1_BeginPrint;
            this.printDocument1.PrintPage += printDocument1_PrintPage;
            }

         private string originalRTF = "";

        void frmUredi_Load(object sender, EventArgs e)
        {
            try
            {
                // Forms named Uredi2, Uredi3 or Uredi4 keep the size and position they already
                // have. Any other name is fitted into the MDI parent; for example, a 1280 x 1024
                // parent gives 930 x 781 at (0, 163). Without an MdiParent this throws and is only
                // reported.
                if (this.Name == "Uredi3")
                {
                }
                else if (this.Name == "Uredi2")
                {
                }
                else if (this.Name == "Uredi4")
                {
                }
                else
                {
                    this.Size = new Size(MdiParent.Width - 350, MdiParent.Height - 243);
                    this.Location = new Point(0, 163);
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmUredi_Load.\nOpis greške:\n" + ex.Message);
            }
        }

        // Dodaje stil označenom tekstu, ili ga uklanja ako ga sav tekst već ima;
        // svaki dio teksta zadržava svoj font i veličinu.
        void PromijeniStil(FontStyle stil)
        {
            int pocetak = rtf1.SelectionStart, duljina = rtf1.SelectionLength;
            // With nothing selected, XOR flips the style on the caret font, so it affects the next
            // typed text.
            if (duljina == 0)
            {
                rtf1.SelectionFont = new Font(rtf1.SelectionFont, rtf1.SelectionFont.Style ^ stil);
                return;
            }
            // Fonts are read one character at a time because SelectionFont is null when the
            // selection mixes fonts.
            Font[] fontovi = new Font[duljina];
            for (int i = 0; i < duljina; i++)
            {
                rtf1.Select(pocetak + i, 1);
                fontovi[i] = rtf1.SelectionFont;
            }
            // The style is added if any character lacks it and removed only when every character
            // has it, so a mixed selection first gains it everywhere.
            bool dodaj = Array.Exists(fontovi, f => (f.Style & stil) == 0);
            // j ends the run of equal fonts that starts at i, so each run gets one SelectionFont
            // call. Fonts A A B give runs 0-2 and 2-3, and each run keeps its own family and size.
            for (int i = 0, j; i < duljina; i = j)
            {
                for (j = i + 1; j < duljina && fontovi[j].Equals(fontovi[i]); j++) { }
                rtf1.Select(pocetak + i, j - i);
                rtf1.SelectionFont = new Font(fontovi[i], dodaj ? fontovi[i].Style | stil : fontovi[i].Style & ~stil);
            }
            // The loops moved the selection, so the user's original range is restored.
            rtf1.Select(pocetak, duljina);
        }

        void Oblikovanje_Click(System.Object sender, System.EventArgs e)
        {
            try
            {

                ToolStripItem Button = (ToolStripItem)sender;
                switch (Button.Name)
                {
                    case "ToolStripButtonBold":
                        PromijeniStil(FontStyle.Bold);
                        break;

                    case "ToolStripButtonItalic":
                        PromijeniStil(FontStyle.Italic);
                        break;

                    case "ToolStripButtonUnderline":
                        PromijeniStil(FontStyle.Underline);
                        break;

                    case "ToolStripButtonTextColor":
                        // The colour applies to the selection, or to the caret for text typed
                        // next.
                        DialogResult ColorResult = colorDialog1.ShowDialog();
                        if (ColorResult == System.Windows.Forms.DialogResult.OK) rtf1.SelectionColor = colorDialog1.Color;
                        break;

                    case "ToolStripButtonCopy":
                        if (rtf1.SelectionLength > 0) rtf1.Copy();
                        break;

                    case "ToolStripButtonCut":
                        if (rtf1.SelectionLength > 0) rtf1.Cut();
                        break;

                    case "ToolStripButtonPaste":
                        // Paste runs only when the clipboard holds text, and other clipboard
                        // contents are ignored.
                        if (Clipboard.ContainsText()) rtf1.Paste();
                        break;

                    case "ToolStripButtonUndo":
                        rtf1.Undo();
                        break;

                    case "ToolStripButtonZoomIn":
                        // Zoom moves in steps of 0.1 and is kept between 1.0 and about 2.0.
                        // DoEvents lets pending messages, including the repaint, run before the
                        // handler returns.
                        if (rtf1.ZoomFactor < 2.0) { rtf1.ZoomFactor += (float)0.1; Application.DoEvents(); }
                        break;

                    case "ToolStripButtonZoomOut":
                        if (rtf1.ZoomFactor > 1.0) { rtf1.ZoomFactor -= (float)0.1; Application.DoEvents(); }
                        break;

                    case "ToolStripButtonSave":
                        saveFileDialog1.Filter = "RTF format (*.rtf)|*.rtf|Tekst format (*.txt)|*.txt";
                        saveFileDialog1.DefaultExt = "*.rtf";
                        saveFileDialog1.Title = "Spremanje u datoteku";
                        saveFileDialog1.FilterIndex = 1;
                        // Personal is the user's Documents folder. RestoreDirectory puts the
                        // process's current directory back after the dialog closes.
                        saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal); ;
                        saveFileDialog1.RestoreDirectory = true;
     
                        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK &&
                            saveFileDialog1.FileName.Length > 0)
                        {
                            // FilterIndex is 1-based and follows the Filter order: 1 saves RTF
                            // with formatting, 2 saves plain text without it.
                            if (saveFileDialog1.FilterIndex == 1)
                                rtf1.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
                            else if (saveFileDialog1.FilterIndex == 2)
                                rtf1.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);

                            MessageBox.Show("Datoteka " + saveFileDialog1.FileName + " je uspješno snimljena.");
                        }  
                        break;

                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Oblikovanje_Click.\nOpis greške:\n" + ex.Message);
            }

        }

        /// <summary>
        /// Same actions as the toolbar, keyed by the context menu item names.
        /// </summary>
        void Oblikovanje2_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                ToolStripItem Cmenu = (ToolStripItem)sender;
                switch (Cmenu.Name)
                {
                    case "ToolStripMenuItemBold":
                        PromijeniStil(FontStyle.Bold);
                        break;

                    case "ToolStripMenuItemItalic":
                        PromijeniStil(FontStyle.Italic);
                        break;

                    case "ToolStripMenuItemUnderline":
                        PromijeniStil(FontStyle.Underline);
                        break;

                    case "ToolStripMenuItemTextColor":
                        DialogResult ColorResult = colorDialog1.ShowDialog();
                        if (ColorResult == System.Windows.Forms.DialogResult.OK) rtf1.SelectionColor = colorDialog1.Color;
                        break;

                    case "ToolStripMenuItemCopy":
                        if (rtf1.SelectionLength > 0) rtf1.Copy();
                        break;

                    case "ToolStripMenuItemCut":
                        if (rtf1.SelectionLength > 0) rtf1.Cut();
                        break;

                    case "ToolStripMenuItemPaste":
                        if (Clipboard.ContainsText()) rtf1.Paste();
                        break;

                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Oblikovanje_Click.\nOpis greške:\n" + ex.Message);
            }

        }

        void Printanje_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                ToolStripItem Button = (ToolStripItem)sender;
                switch (Button.Name)
                {
                    case "ToolStripButtonPageSetup":
                        // Margins are in hundredths of an inch, so every opening resets them to
                        // 2.5 inches and any earlier choice is lost.
                        pageSetupDialog1.PageSettings.Margins = new System.Drawing.Printing.Margins(250, 250, 250, 250);
                        pageSetupDialog1.ShowDialog();

                        break;

                    case "ToolStripButtonPrintPreview":
                        printPreviewDialog1.ClientSize = new Size(600, 600);
                        printPreviewDialog1.Location = new Point(29, 29);
                        printPreviewDialog1.ShowDialog();
                        break;

                    case "ToolStripButtonPrint":
                        if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            printDocument1.DocumentName = "Izdvajanje teksta";
                            printDocument1.Print();
                        }
                        break;


                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Printanje_Click.\nOpis greške:\n" + ex.Message);
            }

        }

        /// <summary>
        /// Index of the first character not yet printed. BeginPrint resets it to 0 so every print
        /// and preview starts at the top.
        /// </summary>
        int checkPrint;

        void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            checkPrint = 0;
        }

        void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The returned position becomes the start of the next page, and pages continue
                // while it is below TextLength.
                checkPrint = rtf1.Print(checkPrint, rtf1.TextLength, e);
                if (checkPrint < rtf1.TextLength)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false; ;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u printDocument1_PrintPage.\nOpis greške:\n" + ex.Message);
            }
        }

        void Pogled_Click(System.Object sender, System.EventArgs e)
            {
            try
                {
                    string strUp6 = "";
                    string up6 = "\\up6";
                    string substrUp6 = "";
                    int index = -1;
                    int start = 200;
                    int duljinaPomakaZaFonte = 0;

                       ToolStripItem Button = (ToolStripItem)sender;
                       switch (Button.Name) {
                            case "ToolStripButton_a":
                                 ToolStripButton_b.Enabled = true;
                                 ToolStripButton_c.Enabled = true;
                                 ToolStripButton_a.Enabled = false;
                                 menuitemNormal.Enabled = false;
                                 menuitemBezBroja.Enabled = true;
                                 menuitemLista.Enabled = true;

                                // An empty original_rtf leaves the current text as it is.
                                if (RTFcontrola.original_rtf != "")
                                    {
                                    rtf1.Rtf = RTFcontrola.original_rtf;
                                    }
                    
                            rtf1.Refresh();
                    
                                 break;

                            case "ToolStripButton_b":
                                 strUp6 = RTFcontrola.original_rtf;
                                do
                                     {
                                         index = strUp6.IndexOf(up6, start);
                                         if (index > -1)
                                            {
                                             start = index + 1;
                                             substrUp6 = strUp6.Substring(index, 10);
                                             // funPomak gives how many characters to remove from
                                             // the match, judged by the last of the 10 characters
                                             // taken.
                                             duljinaPomakaZaFonte = funPomak(substrUp6);
                                             strUp6 = strUp6.Remove(index, duljinaPomakaZaFonte);
                                             }

                                     } while (index > -1 && start < strUp6.Length);
                                rtf1.Rtf = strUp6;
                                rtf1.Refresh();
                                ToolStripButton_b.Enabled = false;
                                ToolStripButton_c.Enabled = true;
                                ToolStripButton_a.Enabled = true;
                                menuitemNormal.Enabled = true;
                                menuitemBezBroja.Enabled = false;
                                menuitemLista.Enabled = true;
                                break;

                            case "ToolStripButton_c":
                                // RTF paragraph settings are in twips. The first line starts at
                                // 300 (1100 - 800), there is a tab stop at 1100, and 100 follows
                                // each paragraph. What precedes the tab hangs out, and the text
                                // lines up at 1100.
                                string lookFor = "\\fi-800\\li1100\\tx1100\\sa100 ";

                                strUp6 = RTFcontrola.original_rtf;
                                index = strUp6.IndexOf("\\fs24",start);

                                // + 6 steps over \fs24 (5 characters) and the one character after
                                // it before inserting.
                                strUp6 = strUp6.Insert(index + 6, lookFor);
                                do
                                    {
                                    index = strUp6.IndexOf(up6, start);
                                    
                                    if (index > -1)
                                    {
                                             substrUp6 = strUp6.Substring(index, 10);
                                             duljinaPomakaZaFonte = funPomak(substrUp6);

                                             // \tab goes in first because it lies after index.
                                             // Inserting \par first would shift the tab's position
                                             // by 4.
                                             strUp6 = strUp6.Insert(index + duljinaPomakaZaFonte - 6, "\\tab");
                                             strUp6 = strUp6.Insert(index, "\\par");
                                             start = index + 8;
                                    }



                                } while (index > -1 && start < strUp6.Length);



                                    strUp6 = strUp6.Replace("\\up6", "");
                                    strUp6 = strUp6.Replace("\\up0 ", "");

                                rtf1.Rtf = strUp6;
                                rtf1.Refresh();
                                ToolStripButton_b.Enabled = true;
                                ToolStripButton_c.Enabled = false;
                                ToolStripButton_a.Enabled = true;
                                menuitemNormal.Enabled = true;
                                menuitemBezBroja.Enabled = true;
                                menuitemLista.Enabled = false;

                                break;
                     }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Pogled_Click.\nOpis greške:\n" + ex.Message);
            }
        }


     private int funPomak(string podstring)
        {
        string sufix = "";
        sufix = podstring.Substring((podstring.Length - 1), 1);
        if (sufix == "0")
            return 12;
        else if (sufix == "p")
            return 13;
        else
            return 14;
        }


        /// <summary>
        /// Menu items reuse the toolbar handlers by passing the matching button as sender, since
        /// those handlers switch on sender.Name. Renaming a toolbar button breaks its menu item
        /// too. The null EventArgs is never read.
        /// </summary>
        void Izbornici_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                ToolStripItem Button = (ToolStripItem)sender;
                switch (Button.Name)
                {
                    case "menuitemSave":
                        Oblikovanje_Click(ToolStripButtonSave, null);
                        break;

                    case "menuitemPageSetup":
                        Printanje_Click(ToolStripButtonPageSetup, null);
                        break;

                    case "menuitemPreview":
                        Printanje_Click(ToolStripButtonPrintPreview, null);
                        break;

                    case "menuitemPrint":
                        Printanje_Click(ToolStripButtonPrint, null);
                        break;

                    case "menuitemUndo":
                        Oblikovanje_Click(ToolStripButtonUndo, null);
                        break;

                    case "menuitemCut":
                        Oblikovanje_Click(ToolStripButtonCut, null);
                        break;

                    case "menuitemCopy":
                        Oblikovanje_Click(ToolStripButtonCopy, null);
                        break;

                    case "menuitemPaste":
                        Oblikovanje_Click(ToolStripButtonPaste, null);
                        break;

                    case "menuitemSelectAll":
                        // Select all has no toolbar button, so it is handled here.
                        rtf1.SelectAll();
                        break;

                    case "menuitemZoomIn":
                        Oblikovanje_Click(ToolStripButtonZoomIn, null);
                        break;

                    case "menuitemZoomOut":
                        Oblikovanje_Click(ToolStripButtonZoomOut, null);
                        break;

                    case "menuitemNormal":
                        Pogled_Click(ToolStripButton_a, null);
                        break;

                    case "menuitemBezBroja":
                        Pogled_Click(ToolStripButton_b, null);
                        break;

                    case "menuitemLista":
                        Pogled_Click(ToolStripButton_c, null);
                        break;

                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u Izbornici_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Copy, cut, colour and style items need a selection, while Paste is left enabled
        /// regardless.
        /// </summary>
        void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (rtf1.SelectionLength == 0)
                {
                    ToolStripMenuItemCopy.Enabled = false;
                    ToolStripMenuItemCut.Enabled = false;
                    ToolStripMenuItemTextColor.Enabled = false;
                    ToolStripMenuItemBold.Enabled = false;
                    ToolStripMenuItemItalic.Enabled = false;
                    ToolStripMenuItemUnderline.Enabled = false;
                }
                else
                {
                    ToolStripMenuItemCopy.Enabled = true;
                    ToolStripMenuItemCut.Enabled = true;
                    ToolStripMenuItemTextColor.Enabled = true;
                    ToolStripMenuItemBold.Enabled = true;
                    ToolStripMenuItemItalic.Enabled = true;
                    ToolStripMenuItemUnderline.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmUredi;ContextMenuStrip2_Opening:\n Opis greške:\n" + ex.Message, "Greška u programu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonBold;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonItalic;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonUnderline;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonTextColor;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonCopy;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonCut;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonPaste;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonUndo;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonZoomIn;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonZoomOut;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonSave;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonPageSetup;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonPrintPreview;
        internal System.Windows.Forms.ToolStripButton ToolStripButtonPrint;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        internal System.Windows.Forms.ToolStripButton ToolStripButton_a;
        internal System.Windows.Forms.ToolStripButton ToolStripButton_b;
        internal System.Windows.Forms.ToolStripButton ToolStripButton_c;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtf1;
        private System.Windows.Forms.MenuStrip menuUredjivanje;
        private System.Windows.Forms.ToolStripMenuItem menuDatoteka;
        private System.Windows.Forms.ToolStripMenuItem menuUredi;
        private System.Windows.Forms.ToolStripMenuItem menuPrikaz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menuitemSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem menuitemZoomIn;
        private System.Windows.Forms.ToolStripMenuItem menuitemZoomOut;
        private System.Windows.Forms.ToolStripMenuItem menuitemNormal;
        private System.Windows.Forms.ToolStripMenuItem menuitemBezBroja;
        private System.Windows.Forms.ToolStripMenuItem menuitemLista;
        internal System.Windows.Forms.ToolStripMenuItem menuitemSave;
        internal System.Windows.Forms.ToolStripMenuItem menuitemPageSetup;
        internal System.Windows.Forms.ToolStripMenuItem menuitemPreview;
        internal System.Windows.Forms.ToolStripMenuItem menuitemPrint;
        internal System.Windows.Forms.ToolStripMenuItem menuitemUndo;
        internal System.Windows.Forms.ToolStripMenuItem menuitemCut;
        internal System.Windows.Forms.ToolStripMenuItem menuitemCopy;
        internal System.Windows.Forms.ToolStripMenuItem menuitemPaste;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemPaste;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemBold;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemItalic;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemUnderline;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTextColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;

         
        #region Windows Form Designer generated code

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUredi));
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonBold = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonUnderline = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonTextColor = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonCut = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonZoomIn = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonZoomOut = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonPageSetup = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButton_a = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_b = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_c = new System.Windows.Forms.ToolStripButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.rtf1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.menuUredjivanje = new System.Windows.Forms.MenuStrip();
            this.menuDatoteka = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemPageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUredi = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitemZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrikaz = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemBezBroja = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitemLista = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            this.ToolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBold = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemItalic = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemUnderline = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTextColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStrip1.SuspendLayout();
            this.menuUredjivanje.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.BackColor = System.Drawing.Color.PapayaWhip;
            this.ToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonBold,
            this.ToolStripButtonItalic,
            this.ToolStripButtonUnderline,
            this.ToolStripButtonTextColor,
            this.ToolStripSeparator1,
            this.ToolStripButtonCopy,
            this.ToolStripButtonCut,
            this.ToolStripButtonPaste,
            this.ToolStripSeparator2,
            this.ToolStripButtonUndo,
            this.ToolStripButtonZoomIn,
            this.ToolStripButtonZoomOut,
            this.ToolStripSeparator3,
            this.ToolStripButtonSave,
            this.ToolStripButtonPageSetup,
            this.ToolStripButtonPrintPreview,
            this.ToolStripButtonPrint,
            this.ToolStripSeparator7,
            this.ToolStripButton_a,
            this.ToolStripButton_b,
            this.ToolStripButton_c});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(1017, 31);
            this.ToolStrip1.TabIndex = 23;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripButtonBold
            // 
            this.ToolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonBold.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonBold.Image")));
            this.ToolStripButtonBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonBold.Name = "ToolStripButtonBold";
            this.ToolStripButtonBold.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonBold.Text = "Podebljano";
            this.ToolStripButtonBold.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonItalic
            // 
            this.ToolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonItalic.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonItalic.Image")));
            this.ToolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonItalic.Name = "ToolStripButtonItalic";
            this.ToolStripButtonItalic.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonItalic.Text = "Kurziv";
            this.ToolStripButtonItalic.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonUnderline
            // 
            this.ToolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonUnderline.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonUnderline.Image")));
            this.ToolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonUnderline.Name = "ToolStripButtonUnderline";
            this.ToolStripButtonUnderline.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonUnderline.Text = "Podvučeno";
            this.ToolStripButtonUnderline.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonTextColor
            // 
            this.ToolStripButtonTextColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonTextColor.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonTextColor.Image")));
            this.ToolStripButtonTextColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonTextColor.Name = "ToolStripButtonTextColor";
            this.ToolStripButtonTextColor.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonTextColor.Text = "Boja slova";
            this.ToolStripButtonTextColor.ToolTipText = "Boja slova...";
            this.ToolStripButtonTextColor.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // ToolStripButtonCopy
            // 
            this.ToolStripButtonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonCopy.Image")));
            this.ToolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonCopy.Name = "ToolStripButtonCopy";
            this.ToolStripButtonCopy.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonCopy.Text = "Kopiraj";
            this.ToolStripButtonCopy.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonCut
            // 
            this.ToolStripButtonCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonCut.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonCut.Image")));
            this.ToolStripButtonCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonCut.Name = "ToolStripButtonCut";
            this.ToolStripButtonCut.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonCut.Text = "Izreži";
            this.ToolStripButtonCut.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonPaste
            // 
            this.ToolStripButtonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonPaste.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonPaste.Image")));
            this.ToolStripButtonPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPaste.Name = "ToolStripButtonPaste";
            this.ToolStripButtonPaste.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonPaste.Text = "Zalijepi";
            this.ToolStripButtonPaste.ToolTipText = "Ubaci";
            this.ToolStripButtonPaste.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // ToolStripButtonUndo
            // 
            this.ToolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonUndo.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonUndo.Image")));
            this.ToolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonUndo.Name = "ToolStripButtonUndo";
            this.ToolStripButtonUndo.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonUndo.Text = "Vrati";
            this.ToolStripButtonUndo.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonZoomIn
            // 
            this.ToolStripButtonZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonZoomIn.Image")));
            this.ToolStripButtonZoomIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonZoomIn.Name = "ToolStripButtonZoomIn";
            this.ToolStripButtonZoomIn.Size = new System.Drawing.Size(27, 28);
            this.ToolStripButtonZoomIn.Text = "Veće";
            this.ToolStripButtonZoomIn.ToolTipText = "Uvećaj";
            this.ToolStripButtonZoomIn.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonZoomOut
            // 
            this.ToolStripButtonZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonZoomOut.Image")));
            this.ToolStripButtonZoomOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonZoomOut.Name = "ToolStripButtonZoomOut";
            this.ToolStripButtonZoomOut.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonZoomOut.Text = "Manje";
            this.ToolStripButtonZoomOut.ToolTipText = "Smanji";
            this.ToolStripButtonZoomOut.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // ToolStripButtonSave
            // 
            this.ToolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonSave.Image")));
            this.ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSave.Name = "ToolStripButtonSave";
            this.ToolStripButtonSave.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonSave.Text = "Spremi";
            this.ToolStripButtonSave.ToolTipText = "Spremi...";
            this.ToolStripButtonSave.Click += new System.EventHandler(this.Oblikovanje_Click);
            // 
            // ToolStripButtonPageSetup
            // 
            this.ToolStripButtonPageSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonPageSetup.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonPageSetup.Image")));
            this.ToolStripButtonPageSetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPageSetup.Name = "ToolStripButtonPageSetup";
            this.ToolStripButtonPageSetup.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonPageSetup.Text = "Postav stranice";
            this.ToolStripButtonPageSetup.ToolTipText = "Postav stranice...";
            this.ToolStripButtonPageSetup.Click += new System.EventHandler(this.Printanje_Click);
            // 
            // ToolStripButtonPrintPreview
            // 
            this.ToolStripButtonPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonPrintPreview.Image")));
            this.ToolStripButtonPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPrintPreview.Name = "ToolStripButtonPrintPreview";
            this.ToolStripButtonPrintPreview.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonPrintPreview.Text = "Pregled prije ispisa";
            this.ToolStripButtonPrintPreview.ToolTipText = "Pregled prije ispisa...";
            this.ToolStripButtonPrintPreview.Click += new System.EventHandler(this.Printanje_Click);
            // 
            // ToolStripButtonPrint
            // 
            this.ToolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButtonPrint.Image")));
            this.ToolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonPrint.Name = "ToolStripButtonPrint";
            this.ToolStripButtonPrint.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButtonPrint.Text = "Ispiši";
            this.ToolStripButtonPrint.ToolTipText = "Ispiši...";
            this.ToolStripButtonPrint.Click += new System.EventHandler(this.Printanje_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(6, 31);
            // 
            // ToolStripButton_a
            // 
            this.ToolStripButton_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_a.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_a.Image")));
            this.ToolStripButton_a.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButton_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_a.Name = "ToolStripButton_a";
            this.ToolStripButton_a.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButton_a.ToolTipText = "S brojem retka";
            this.ToolStripButton_a.Click += new System.EventHandler(this.Pogled_Click);
            // 
            // ToolStripButton_b
            // 
            this.ToolStripButton_b.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_b.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_b.Image")));
            this.ToolStripButton_b.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButton_b.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_b.Name = "ToolStripButton_b";
            this.ToolStripButton_b.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButton_b.Text = "Bez broja retka";
            this.ToolStripButton_b.Click += new System.EventHandler(this.Pogled_Click);
            // 
            // ToolStripButton_c
            // 
            this.ToolStripButton_c.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_c.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_c.Image")));
            this.ToolStripButton_c.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButton_c.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_c.Name = "ToolStripButton_c";
            this.ToolStripButton_c.Size = new System.Drawing.Size(28, 28);
            this.ToolStripButton_c.Text = "Kao lista";
            this.ToolStripButton_c.Click += new System.EventHandler(this.Pogled_Click);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.AllowPrintToFile = false;
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // rtf1
            // 
            this.rtf1.AcceptsTab = true;
            this.rtf1.AutoWordSelection = true;
            this.rtf1.ContextMenuStrip = this.contextMenuStrip2;
            this.rtf1.DetectUrls = false;
            this.rtf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtf1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtf1.Location = new System.Drawing.Point(0, 31);
            this.rtf1.Margin = new System.Windows.Forms.Padding(4);
            this.rtf1.Name = "rtf1";
            this.rtf1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtf1.Size = new System.Drawing.Size(1017, 773);
            this.rtf1.TabIndex = 25;
            this.rtf1.Text = "";
            // 
            // menuUredjivanje
            // 
            this.menuUredjivanje.AutoSize = false;
            this.menuUredjivanje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDatoteka,
            this.menuUredi,
            this.menuPrikaz});
            this.menuUredjivanje.Location = new System.Drawing.Point(0, 0);
            this.menuUredjivanje.Name = "menuUredjivanje";
            this.menuUredjivanje.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuUredjivanje.Size = new System.Drawing.Size(1017, 0);
            this.menuUredjivanje.TabIndex = 26;
            this.menuUredjivanje.Text = "menuUredi";
            // 
            // menuDatoteka
            // 
            this.menuDatoteka.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemSave,
            this.menuitemPageSetup,
            this.menuitemPreview,
            this.menuitemPrint});
            this.menuDatoteka.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.menuDatoteka.MergeIndex = 1;
            this.menuDatoteka.Name = "menuDatoteka";
            this.menuDatoteka.Size = new System.Drawing.Size(82, 0);
            this.menuDatoteka.Text = "&Datoteka";
            // 
            // menuitemSave
            // 
            this.menuitemSave.Image = ((System.Drawing.Image)(resources.GetObject("menuitemSave.Image")));
            this.menuitemSave.Name = "menuitemSave";
            this.menuitemSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuitemSave.Size = new System.Drawing.Size(238, 24);
            this.menuitemSave.Text = "Spremi...";
            this.menuitemSave.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemPageSetup
            // 
            this.menuitemPageSetup.Image = ((System.Drawing.Image)(resources.GetObject("menuitemPageSetup.Image")));
            this.menuitemPageSetup.Name = "menuitemPageSetup";
            this.menuitemPageSetup.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuitemPageSetup.Size = new System.Drawing.Size(238, 24);
            this.menuitemPageSetup.Text = "Postav stranice...";
            this.menuitemPageSetup.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemPreview
            // 
            this.menuitemPreview.Image = ((System.Drawing.Image)(resources.GetObject("menuitemPreview.Image")));
            this.menuitemPreview.Name = "menuitemPreview";
            this.menuitemPreview.Size = new System.Drawing.Size(238, 24);
            this.menuitemPreview.Text = "Pregled...";
            this.menuitemPreview.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemPrint
            // 
            this.menuitemPrint.Image = ((System.Drawing.Image)(resources.GetObject("menuitemPrint.Image")));
            this.menuitemPrint.Name = "menuitemPrint";
            this.menuitemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuitemPrint.Size = new System.Drawing.Size(238, 24);
            this.menuitemPrint.Text = "Ispis...";
            this.menuitemPrint.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuUredi
            // 
            this.menuUredi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemUndo,
            this.toolStripSeparator4,
            this.menuitemCut,
            this.menuitemCopy,
            this.menuitemPaste,
            this.toolStripSeparator5,
            this.menuitemSelectAll,
            this.toolStripSeparator6,
            this.menuitemZoomIn,
            this.menuitemZoomOut});
            this.menuUredi.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.menuUredi.MergeIndex = 2;
            this.menuUredi.Name = "menuUredi";
            this.menuUredi.Size = new System.Drawing.Size(57, 0);
            this.menuUredi.Text = "&Uredi";
            // 
            // menuitemUndo
            // 
            this.menuitemUndo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuitemUndo.Image = ((System.Drawing.Image)(resources.GetObject("menuitemUndo.Image")));
            this.menuitemUndo.Name = "menuitemUndo";
            this.menuitemUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.menuitemUndo.Size = new System.Drawing.Size(209, 26);
            this.menuitemUndo.Text = "Vrati";
            this.menuitemUndo.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(206, 6);
            // 
            // menuitemCut
            // 
            this.menuitemCut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuitemCut.Image = ((System.Drawing.Image)(resources.GetObject("menuitemCut.Image")));
            this.menuitemCut.Name = "menuitemCut";
            this.menuitemCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.menuitemCut.Size = new System.Drawing.Size(209, 26);
            this.menuitemCut.Text = "Izreži";
            this.menuitemCut.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemCopy
            // 
            this.menuitemCopy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuitemCopy.Image = ((System.Drawing.Image)(resources.GetObject("menuitemCopy.Image")));
            this.menuitemCopy.Name = "menuitemCopy";
            this.menuitemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuitemCopy.Size = new System.Drawing.Size(209, 26);
            this.menuitemCopy.Text = "Kopiraj";
            this.menuitemCopy.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemPaste
            // 
            this.menuitemPaste.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuitemPaste.Image = ((System.Drawing.Image)(resources.GetObject("menuitemPaste.Image")));
            this.menuitemPaste.Name = "menuitemPaste";
            this.menuitemPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.menuitemPaste.Size = new System.Drawing.Size(209, 26);
            this.menuitemPaste.Text = "Zalijepi";
            this.menuitemPaste.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(206, 6);
            // 
            // menuitemSelectAll
            // 
            this.menuitemSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("menuitemSelectAll.Image")));
            this.menuitemSelectAll.Name = "menuitemSelectAll";
            this.menuitemSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.menuitemSelectAll.Size = new System.Drawing.Size(209, 26);
            this.menuitemSelectAll.Text = "Odaberi sve";
            this.menuitemSelectAll.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(206, 6);
            // 
            // menuitemZoomIn
            // 
            this.menuitemZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("menuitemZoomIn.Image")));
            this.menuitemZoomIn.Name = "menuitemZoomIn";
            this.menuitemZoomIn.Size = new System.Drawing.Size(209, 26);
            this.menuitemZoomIn.Text = "Uvećaj";
            this.menuitemZoomIn.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemZoomOut
            // 
            this.menuitemZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("menuitemZoomOut.Image")));
            this.menuitemZoomOut.Name = "menuitemZoomOut";
            this.menuitemZoomOut.Size = new System.Drawing.Size(209, 26);
            this.menuitemZoomOut.Text = "Smanji";
            this.menuitemZoomOut.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuPrikaz
            // 
            this.menuPrikaz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemNormal,
            this.menuitemBezBroja,
            this.menuitemLista});
            this.menuPrikaz.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.menuPrikaz.MergeIndex = 3;
            this.menuPrikaz.Name = "menuPrikaz";
            this.menuPrikaz.Size = new System.Drawing.Size(60, 0);
            this.menuPrikaz.Text = "&Prikaz";
            // 
            // menuitemNormal
            // 
            this.menuitemNormal.Image = ((System.Drawing.Image)(resources.GetObject("menuitemNormal.Image")));
            this.menuitemNormal.Name = "menuitemNormal";
            this.menuitemNormal.Size = new System.Drawing.Size(178, 24);
            this.menuitemNormal.Text = "Normalan";
            this.menuitemNormal.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemBezBroja
            // 
            this.menuitemBezBroja.Image = ((System.Drawing.Image)(resources.GetObject("menuitemBezBroja.Image")));
            this.menuitemBezBroja.Name = "menuitemBezBroja";
            this.menuitemBezBroja.Size = new System.Drawing.Size(178, 24);
            this.menuitemBezBroja.Text = "Bez broja retka";
            this.menuitemBezBroja.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // menuitemLista
            // 
            this.menuitemLista.Image = ((System.Drawing.Image)(resources.GetObject("menuitemLista.Image")));
            this.menuitemLista.Name = "menuitemLista";
            this.menuitemLista.Size = new System.Drawing.Size(178, 24);
            this.menuitemLista.Text = "Kao lista";
            this.menuitemLista.Click += new System.EventHandler(this.Izbornici_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemCopy,
            this.ToolStripMenuItemCut,
            this.ToolStripMenuItemPaste,
            this.toolStripSeparator8,
            this.ToolStripMenuItemBold,
            this.ToolStripMenuItemItalic,
            this.ToolStripMenuItemUnderline,
            this.ToolStripMenuItemTextColor});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.ShowImageMargin = false;
            this.contextMenuStrip2.ShowItemToolTips = false;
            this.contextMenuStrip2.Size = new System.Drawing.Size(131, 178);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // ToolStripMenuItemCopy
            // 
            this.ToolStripMenuItemCopy.Name = "ToolStripMenuItemCopy";
            this.ToolStripMenuItemCopy.Size = new System.Drawing.Size(130, 24);
            this.ToolStripMenuItemCopy.Text = "Kopiraj";
            this.ToolStripMenuItemCopy.Click += new System.EventHandler(this.Oblikovanje2_Click);
            // 
            // ToolStripMenuItemCut
            // 
            this.ToolStripMenuItemCut.Name = "ToolStripMenuItemCut";
            this.ToolStripMenuItemCut.Size = new System.Drawing.Size(130, 24);
            this.ToolStripMenuItemCut.Text = "Izreži";
            this.ToolStripMenuItemCut.Click += new System.EventHandler(this.Oblikovanje2_Click);
            // 
            // ToolStripMenuItemPaste
            // 
            this.ToolStripMenuItemPaste.Name = "ToolStripMenuItemPaste";
            this.ToolStripMenuItemPaste.Size = new System.Drawing.Size(130, 24);
            this.ToolStripMenuItemPaste.Text = "Zalijepi";
            this.ToolStripMenuItemPaste.Click += new System.EventHandler(this.Oblikovanje2_Click);
            // 
            // ToolStripMenuItemBold
            // 
            this.ToolStripMenuItemBold.Name = "ToolStripMenuItemBold";
            this.ToolStripMenuItemBold.Size = new System.Drawing.Size(130, 24);
            this.ToolStripMenuItemBold.Text = "Podebljano";
            this.ToolStripMenuItemBold.Click += new System.EventHandler(this.Oblikovanje2_Click);
            // 
            // ToolStripMenuItemItalic
            // 
            this.ToolStripMenuItemItalic.Name = "ToolStripMenuItemItalic";
            this.ToolStripMenuItemItalic.Size = new System.Drawing.Size(130, 24);
            this.ToolStripMenuItemItalic.Text = "Kurziv";
            this.ToolStripMenuItemItalic.Click += new System.EventHandler(this.Oblikovanje2_Click);
            // 
            // ToolStripMenuItemUnderline
            // 
            this.ToolStripMenuItemUnderline.Name = "ToolStripMenuItemUnderline";
            this.ToolStripMenuItemUnderline.Size = new System.Drawing.Size(130, 24);
            this.ToolStripMenuItemUnderline.Text = "Podvučeno";
            this.ToolStripMenuItemUnderline.Click += new System.EventHandler(this.Oblikovanje2_Click);
            // 
            // ToolStripMenuItemTextColor
            // 
            this.ToolStripMenuItemTextColor.Name = "ToolStripMenuItemTextColor";
            this.ToolStripMenuItemTextColor.Size = new System.Drawing.Size(130, 24);
            this.ToolStripMenuItemTextColor.Text = "Boja slova...";
            this.ToolStripMenuItemTextColor.Click += new System.EventHandler(this.Oblikovanje2_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(127, 6);
            // 
            // frmUredi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 804);
            this.Controls.Add(this.rtf1);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.menuUredjivanje);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuUredjivanje;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(527, 398);
            this.Name = "frmUredi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmUredi";
            this.Load += new System.EventHandler(this.frmUredi_Load);
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.menuUredjivanje.ResumeLayout(false);
            this.menuUredjivanje.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
