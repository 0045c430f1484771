/*
 * Editing dialog for the colours of one column. It loads the column's row from ColumnTable and
 * shows each of the seven colours as the background of a button. Clicking a button opens the
 * colour dialog at that colour, and OK writes every button colour back to the database in a single
 * update.
 */
using MyLauncher.Forms.ColumnDataSetTableAdapters;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyLauncher.Forms
{
    // 列の配色の設定フォーム。色はボタンの背景色で表示する
    public partial class FrmColumnSetting : Form
    {
        private readonly int columnIndex;

        private readonly ColumnTableTableAdapter columnTableAdapter = new ColumnTableTableAdapter();

        public FrmColumnSetting(int columnIndex)
        {
            this.columnIndex = columnIndex;
            InitializeComponent();

            var table = new ColumnDataSet.ColumnTableDataTable();
            columnTableAdapter.FillWithColumnIndex(table, columnIndex);
            // The column must have a row in ColumnTable; if it has none, Rows[0] throws.
            var row = (ColumnDataSet.ColumnTableRow)table.Rows[0];
            lblColumnIndex.Text = columnIndex.ToString();
            // The stored long is narrowed back to the int that ToArgb produced: black is stored as
            // -16777216 and returns to Color.FromArgb(-16777216) unchanged.
            btnBackgroundColor.BackColor = Color.FromArgb((int)row.backgroundColor);
            btnBorderColor.BackColor = Color.FromArgb((int)row.borderColor);
            btnTagFaceColor.BackColor = Color.FromArgb((int)row.tagFaceColor);
            btnTagNoteColor.BackColor = Color.FromArgb((int)row.tagNoteColor);
            btnCellFaceColor.BackColor = Color.FromArgb((int)row.cellFaceColor);
            btnCellNoteColor.BackColor = Color.FromArgb((int)row.cellNoteColor);
            btnCurrentCellColor.BackColor = Color.FromArgb((int)row.currentCellColor);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // The dialog opens at the button's current colour; Cancel leaves the button colour
            // unchanged.
            dlgColor.Color = button.BackColor;
            if (dlgColor.ShowDialog(this) == DialogResult.OK)
            {
                button.BackColor = dlgColor.Color;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Runs on the OK click before the dialog closes with DialogResult.OK, so the caller
            // reloads colours that are already saved.
            columnTableAdapter.UpdateQuery(btnBackgroundColor.BackColor.ToArgb(), btnBorderColor.BackColor.ToArgb(),
                btnTagFaceColor.BackColor.ToArgb(), btnTagNoteColor.BackColor.ToArgb(), btnCellFaceColor.BackColor.ToArgb(),
                btnCellNoteColor.BackColor.ToArgb(), btnCurrentCellColor.BackColor.ToArgb(), columnIndex);
        }
    }
}
