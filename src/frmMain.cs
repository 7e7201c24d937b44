/*
 * The main window of the program, an MDI container whose start panel shows one randomly chosen
 * favourite passage and offers large buttons for the program's functions. On load, the handler
 * centres the button row and labels, reads every row of tblFavorites from the local database and
 * fills the two labels from one random row. Each function button, its menu item and its side
 * toolbar button share one handler, which hides the start panel, shows the toolbar and opens or
 * reuses a single child window. Settings are saved when the window closes.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Prebib
{
    public partial class frmMain : Form
    {
        #region Deklaracija form objekata

        /// <summary>
        /// One cached instance per child window, created lazily by the click handlers and
        /// re-created once it has been disposed.
        /// </summary>
        frmTrazi2 frmT;
        frmIzdvajanje frmI;
        frmNaslovi frmN;
        frmCitanja frmC;
        frmPoruke frmP;
        #endregion

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Horizontal placement is computed from the outer form width, so the results are exact
        /// only while the form is the size the designer laid out.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                int iSirina, iRazmak, iuUkupno;

                iSirina = this.Size.Width;

                // Every function button has a fixed size of 213 by 146, so any one gives the
                // width. With five buttons and 5-pixel gaps, 5 * 213 + 20 = 1085, which fits the
                // panel exactly.
                iRazmak = cmdCitanja.Width;
                iuUkupno = 5 * iRazmak + 20;
                flowLayoutPanel1.Width = iuUkupno;

                // For a width of 1535, the panel left is (1535 - 1085) / 2 = 225. Integer division
                // drops a half pixel when the difference is odd.
                flowLayoutPanel1.Left = (iSirina - flowLayoutPanel1.Width) / 2;

                lblFavorit.Left = (iSirina - lblFavorit.Width) / 2;

                lblOznaka.Left = lblFavorit.Left;

                // This right-aligns the link with the passage label, placing it above the
                // passage's right edge.
                lblPoruke.Left = lblFavorit.Right - lblPoruke.Width;

                string sKratica = null; //iz baze
                string sPoglavlje = null;  //iz baze
                string sPocRedak = null;  //iz baze
                string sKrajRedak = null;  //iz baze
                string sRedci = null;  //redci, jedan ili vise njih
                string sTekst = null;  //iz baze
                string sLokacija;
                sLokacija = "Data Source=|DataDirectory|\\Prebib3.sdf;Password=YOUR_DB_PASSWORD;Persist Security Info=True";
                Prebib3 dc = new Prebib3(sLokacija);
                var data = from red in dc.tblFavorites
                           orderby red.RedakID
                           select red;
                // ToList runs the query before the context is disposed on the next line. A
                // deferred query enumerated after Dispose would fail.
                var lFav = data.ToList();
                dc.Dispose();

                Int32 iFavCount = lFav.Count();
                Random rRandom = new Random();
                // The upper bound is exclusive, so the index falls in 0..count-1. At least one
                // favourite row is required: with none, Next returns 0 and ElementAt(0) throws into
                // the last catch below.
                Int32 iRandomValue = rRandom.Next(0, iFavCount);//save the random value

                // All fields are read with the same index, so reference and text always come from
                // one row.
                sKratica = lFav.ElementAt(iRandomValue).KraticaKnjige;
                sPoglavlje = lFav.ElementAt(iRandomValue).Poglavlje.ToString();
                sPocRedak = lFav.ElementAt(iRandomValue).PocRedak.ToString();
                sKrajRedak = lFav.ElementAt(iRandomValue).KrajRedak.ToString();
                sTekst = lFav.ElementAt(iRandomValue).Tekst;
                // Start and end verse are compared as their string forms. For verses 16 and 16 the
                // label shows "16", and for 16 and 18 it shows "16-18".
                if (sKrajRedak == sPocRedak) sRedci = sPocRedak;  // jedan redak
                else sRedci = sPocRedak + "-" + sKrajRedak;       // svi redci

                // The reference is formatted as abbreviation, space, chapter, comma, verses.
                lblOznaka.Text = sKratica + " " + sPoglavlje + "," + sRedci;
                lblFavorit.Text = sTekst;               
            }
            catch (SqlException ex)
            {
                string sError = "Broj = " + ex.Number + "\nPoruka = " + ex.Message;
                MessageBox.Show(sError, "SqlException greška");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u frmMain_Load.\nOpis greške:\n" + ex.Message, "Greška", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }       

        /// <summary>
        /// This handler is attached to SizeChanged, so it runs on every size change, including the
        /// maximize applied at startup.
        /// </summary>
        private void frmMain_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                Int32 iSirina, iVisina, iMinwidth;

                // The fixed width 1090 is the five-button row plus a small margin. Below that
                // width plus 40, the row cannot fit and has to wrap.
                iMinwidth = 1090;
                iSirina = this.Size.Width;
                iVisina = this.Size.Height; 

                lblFavorit.Left = (iSirina - lblFavorit.Width) / 2;
                lblOznaka.Left = lblFavorit.Left;

                
                // A window 1000 wide gives a panel 960 wide at left 20. The height is raised to
                // 300 so the buttons can wrap onto a second 146-pixel row, and the panel is lifted
                // higher to make room.
                if (iSirina < iMinwidth+40) //smanjuje širinu
                {
                    flowLayoutPanel1.Width = iSirina-40;
                    flowLayoutPanel1.Left = (iSirina - flowLayoutPanel1.Width) / 2;
                    flowLayoutPanel1.Height = 300;
                    flowLayoutPanel1.Top = iVisina - 400;
                }
                else
                {
                    
                    // In a wide window the row stays on one line. At 1535 wide its left is (1535 -
                    // 1090) / 2 = 222, and its top sits 300 above the form's bottom edge.
                    flowLayoutPanel1.Height = 150;
                    flowLayoutPanel1.Width = iMinwidth;
                    flowLayoutPanel1.Top = iVisina - 300;
                    flowLayoutPanel1.Left = (iSirina - iMinwidth) / 2;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Greška u frmMain_ResizeEnd.\nOpis greške:\n" + ex.Message);
            }

        }


        #region Prozori i Ikone

        private void kaskadnoMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void horizontalnoMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void vertikalnoMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void posloziPrecaceMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void zatvoriSveMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each child receives its own Close, so its closing events still run.
                foreach (Form form in this.MdiChildren) //zatvaranje svih prozora
                    form.Close();
            }
            catch
            {
                MessageBox.Show("Greška u zatvoriSveMenuItem_Click.", "Greška");
            }
        }
        #endregion

        #region Informacije
        private void oProgramuMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A form shown with ShowDialog is only hidden when closed, so it is disposed
                // explicitly after the dialog returns.
                frmAbout frm = new frmAbout();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u oProgramuMenuItem_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        private void oAutoruMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmAutor frm = new frmAutor();
                frm.ShowDialog();
                frm.Dispose();//zatvoreno form
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u oAutoruMenuItem_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        private void oTekstuMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmTekst frm = new frmTekst();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u oTekstuMenuItem_Click.\nOpis greške:\n" + ex.Message);
            }
        }
        #endregion

        #region Podrška korisniku

        private void nadogradnjaMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String sURL;
                String sVerzija, sRevizija;
                String sRev = Application.ProductVersion; //uzimam aktuelnu verziju

                sVerzija = "verzija=" + sRev.Substring(0, 3); //zbog objavljivanja kao revizija npr. 5.01.0011
                sRevizija = "&revizija=" + sRev.Substring(4, sRev.Length - 4); //da se dobivaju valjani podaci
                sURL = "http://www.biblija.example/update.php?" + sVerzija + sRevizija;
                // Passing a web address to Process.Start opens it with the system's default
                // handler.
                System.Diagnostics.Process.Start(sURL);
            }
            catch
            {
                MessageBox.Show("Ne mogu otvoriti traženu starnicu.", "Greška",
                    MessageBoxButtons.OK);
            }
        }

        private void knjigaGostijuMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String sURL;
                sURL = "http://www.biblija.example/cgi-bin/guestbook/guestbook.cgi";
                System.Diagnostics.Process.Start(sURL);
            }
            catch
            {
                MessageBox.Show("Ne mogu otvoriti web preglednik.", "Greška");
            }
        }

        private void porukaAutoruMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("mailto:autor@biblija.example");
            }
            catch
            {
                MessageBox.Show("Ne mogu otvoriti e-mail program.", "Greška");
            }
        }


        #endregion

        #region Klik na LABEL

        /// <summary>
        /// The same handler serves the start-panel button, the menu item and the toolbar button.
        /// Whichever starts it, the menu entry for this function is disabled.
        /// </summary>
        private void cmdPretrazivanje_Click(object sender, EventArgs e)
        {
            try
            {
                pnlIzbornik.Visible = false;
                pretrazivanjeRedakaMenuItem.Enabled = false;
                if (!toolStrip1.Visible)
                    toolStrip1.Visible = true;

                // Closing a non-modal MDI child disposes it, so a disposed instance is replaced
                // with a new one instead of being reused.
                if (frmT == null || frmT.IsDisposed)
                {
                    frmT = new frmTrazi2();
                    frmT.MdiParent = this;
                }
                // The Visible check makes a repeated click on an open window do nothing here,
                // rather than call Show again.
                if (!frmT.Visible)
                    frmT.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdPretrazivanje_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdIzdvajanje_Click(object sender, EventArgs e)
        {
            try
            {
                pnlIzbornik.Visible = false;
                izdvajanjeTekstaMenuItem.Enabled = false;
                if (!toolStrip1.Visible)
                    toolStrip1.Visible = true;

                if (frmI == null || frmI.IsDisposed)
                {
                    frmI = new frmIzdvajanje();
                    frmI.MdiParent = this;
                }
                if (!frmI.Visible)
                    frmI.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdIzdvajanje_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdNaslovi_Click(object sender, EventArgs e)
        {
            try
            {
                pnlIzbornik.Visible = false;
                pretrazivanjeNaslovaMenuItem.Enabled = false;
                if (!toolStrip1.Visible)
                    toolStrip1.Visible = true;

                if (frmN == null || frmN.IsDisposed)
                {
                    frmN = new frmNaslovi();
                    frmN.MdiParent = this;
                    // The height is set only when the window is created, at 100 less than the main
                    // window's height at that moment. Later resizes of the main window do not
                    // change it.
                    frmN.Height = (this.Height - 100);
                }
                if (!frmN.Visible)
                    frmN.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdNaslovi_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdCitanja_Click(object sender, EventArgs e)
        {
            try
            {
                pnlIzbornik.Visible = false;
                misnaCitanjaMenuItem.Enabled = false;
                if (!toolStrip1.Visible)
                    toolStrip1.Visible = true;

                if (frmC == null || frmC.IsDisposed)
                {
                    frmC = new frmCitanja();
                    frmC.MdiParent = this;
                }
                if (!frmC.Visible)
                    frmC.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u cmdCitanja_Click.\nOpis greške:\n" + ex.Message);
            }
        }

        private void cmdIzlaz_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the settings before Application.Exit ends the
            // message loop.
            this.Close();
            Application.Exit();
        }
        #endregion

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This persists any user settings changed during the session.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The handler is also attached to the start panel's link. This window is modal and not an
        /// MDI child: closing a dialog only hides it, so the same instance is kept and shown again
        /// on the next click.
        /// </summary>
        private void cmdPoruke_Click(object sender, EventArgs e)
        {
            try
            {
                porukeMenuItem.Enabled = false;
                if (frmP == null || frmP.IsDisposed)
                {
                    frmP = new frmPoruke();
                }
                if (!frmP.Visible)
                    frmP.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Greška u toolProba_Click.\nOpis greške:\n" + ex.Message);
            }
        }

    }
}
