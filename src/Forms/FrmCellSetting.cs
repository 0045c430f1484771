/*
 * Dialog for editing one cell's path and note, showing the cell's key and a preview of the path's
 * icon that updates as the path text changes. The caller reads ItemPath and ItemNote after OK;
 * GetIconBytes is also used by the main form to store an icon with an item.
 */
using MyLauncher.Item;
using MyLauncher.Utility;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyLauncher.Forms
{
    // セル（アイテム）の設定フォーム
    public partial class FrmCellSetting : Form
    {
        public string ItemPath => txtPath.Text;

        public string ItemNote => txtNote.Text;

        // dataがnullなら空のセル
        internal FrmCellSetting(string cellFace, CellData data)
        {
            InitializeComponent();
            lblKey.Text = cellFace;
            if (data != null)
            {
                txtPath.Text = data.Path;
                txtNote.Text = data.Note;
            }
        }

        // パスの種類に合ったアイコンをPNGで返す。アイコンがなければnull
        internal static byte[] GetIconBytes(string path)
        {
            Icon icon;
            try
            {
                // A path classified as URL gets the default browser's icon; any other path gets
                // the icon of the program extracted from its command line.
                icon = Item.Item.GetItemTypeFromPath(path) == ItemType.URL
                    ? SystemUtility.GetDefaultBrowserIcon()
                    : SystemUtility.GetIcon(SystemUtility.GetProgramFromCommandline(path));
            }
            catch (DllNotFoundException)
            {
                // Monoにはフォルダのアイコンを取るShell32がない
                return null;
            }
            return icon == null ? null : SystemUtility.getBytesFromIcon(icon);
        }

        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            byte[] icon = GetIconBytes(txtPath.Text);
            // The PNG bytes are decoded into a new Bitmap; a path with no icon clears the preview.
            picIcon.Image = icon == null ? null : new Bitmap(new MemoryStream(icon));
        }
    }
}
