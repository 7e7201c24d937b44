/*
 * Shows a fixed-size dialog with one label: frmAbout fills it with the program name and the
 * version from Application.ProductVersion, and frmTekst and frmAutor reuse the same layout with
 * their own caption and text. The close button is both AcceptButton and CancelButton and returns
 * DialogResult.OK, so Enter and Esc also close the dialog.
 */
using System;
using System.Windows.Forms;

namespace Prebib
{
    /// <summary>
    /// Prozor "O programu"; frmTekst i frmAutor su isti prozor s drugim tekstom.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblTekst.Text = "Pretraživanje Biblije\n\nVerzija " + Application.ProductVersion +
                "\n\nPretraživanje redaka, izdvajanje teksta, pretraživanje po naslovima i misna čitanja.";
        }

        private void cmdZatvori_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    public class frmTekst : frmAbout
    {
        public frmTekst()
        {
            // The base constructor has already run InitializeComponent and set its text, so these
            // assignments replace it.
            Text = "O tekstu";
            lblTekst.Text = "Tekst Biblije nalazi se u datoteci Prebib1.sdf (knjige, kratice i redci), " +
                "a naslovi, pozdravne poruke i tablica misnih čitanja u datoteci Prebib3.sdf.\n\n" +
                "Ovo izdanje sadrži samo kratke ogledne rečenice napisane za ovaj program, " +
                "a ne objavljeni prijevod Biblije.";
        }
    }

    public class frmAutor : frmAbout
    {
        public frmAutor()
        {
            Text = "O autoru";
            lblTekst.Text = "Primjedbe, prijedloge i pitanja o programu pošaljite autoru na adresu:\n\n" +
                "autor@biblija.example";
        }
    }
}
