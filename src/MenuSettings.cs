/*
 * Looks up the open frmMain by name, finds menuStrip1 among its direct controls, then a top-level
 * menu and one of its dropdown entries by name. The form must be open and every name must exist,
 * or a lookup yields null and the next member access throws.
 */
using System.Windows.Forms;

namespace Prebib
{
    class MenuSettings
    {

        public static void EnableMenuItem(string MenuName, string MenuItemName)
        {
            Form form = Application.OpenForms["frmMain"];
            MenuStrip PopisKomandi = (MenuStrip)form.Controls["menuStrip1"];

            ToolStripMenuItem MenuItem = (ToolStripMenuItem)PopisKomandi.Items[MenuName];

            MenuItem.DropDownItems[MenuItemName].Enabled = true;
        }

        public static void AddMenuItem(string MenuName, ToolStripMenuItem MenuItemName)
        {
            Form form = Application.OpenForms["frmMain"];
            MenuStrip PopisKomandi = (MenuStrip)form.Controls["menuStrip1"];

            ToolStripMenuItem MenuItem = (ToolStripMenuItem)PopisKomandi.Items[MenuName];
            MenuItem.DropDownItems.Add(MenuItemName);
        }

        public static void RemoveMenuItem(string MenuName, string MenuItemName)
        {

            Form form = Application.OpenForms["frmMain"];
            MenuStrip PopisKomandi = (MenuStrip)form.Controls["menuStrip1"];

            ToolStripMenuItem MenuItem = (ToolStripMenuItem)PopisKomandi.Items[MenuName];
          
            // Hiding keeps the entry in the collection, so EnableMenuItem can still find it by
            // name later.
            MenuItem.DropDownItems[MenuItemName].Visible = false;

        }
    }
}
