/*
 * Appends one abbreviation and title row to the grid on the open frmKraticeKnjiga; the form must
 * be open and the grid needs at least two columns.
 */
using System.Windows.Forms;
using Prebib;
using System.Data.Linq;


namespace Prebib
{
    class PopisKnjiga
    {
        public static void PopuniDataGrid(string kratica, string naslov)
        {
            // uzmi kontrolu koja sadrzi prikaz sadržaja
            Form form = Application.OpenForms["frmKraticeKnjiga"];
            DataGridView gridView = (DataGridView)form.Controls["kraticeKnjigaDataGridView"];


            gridView.Rows.Add(kratica, naslov);

        }
    }
}
