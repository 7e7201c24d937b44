/*
 * Finds open forms by their Name property through linear scans of Application.OpenForms.
 */
using System.Windows.Forms;
using System.Data.Linq;

namespace Prebib
{
    class PomocniProgrami
    {
        // funkcija koja provjerava je li forma otovrena
        public static bool isOpen(string nazivForme)
        {
            FormCollection OpenForms = Application.OpenForms;
            foreach (Form frm in OpenForms)
            {
                if (frm.Name == nazivForme)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the 0-based position of the first form with that name; a missing name also
        /// yields 0, so check isOpen before passing the index on, for example to
        /// RTFcontrola.PopuniRTF.
        /// </summary>
        public static int indeksForme(string nazivForme)
        {
            int nForms = 0;
            int nIndex = 0;
            FormCollection OpenForms = Application.OpenForms;
            foreach (Form frm in OpenForms)
            {
                if (frm.Name == nazivForme)
                {
                    nIndex = nForms;
                    break;
                }
                nForms++;
            }
            return nIndex;
        }
    }
}
