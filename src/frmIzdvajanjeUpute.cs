/*
 * Shows instructions and examples for entering a text reference, using the frmAbout dialog layout;
 * the constructor runs after the base one and replaces its caption and label text.
 */
namespace Prebib
{
    /// <summary>
    /// Upute za upis oznake teksta u polje txtKratica prozora frmIzdvajanje.
    /// </summary>
    public class frmIzdvajanjeUpute : frmAbout
    {
        public frmIzdvajanjeUpute()
        {
            Text = "Upute";
            lblTekst.Text = "Oznaku teksta upišite ovim redom: kratica knjige, razmak, broj poglavlja, " +
                "zarez, broj početnog retka, crtica i broj završnog retka.\n" +
                "Primjer: Iv 3,16-18\n\n" +
                "Tekst koji prelazi u drugo poglavlje upišite tako da iza crtice navedete " +
                "završno poglavlje, zarez i završni redak.\n" +
                "Primjer: Iv 3,16-4,2\n\n" +
                "Knjige s rednim brojem pišu se s razmakom iza broja, npr. 1 Kor 13,1-13. " +
                "Kratice knjiga vidite u prozoru Kratice knjiga.";
        }
    }
}
