/*
 * Runs a search dialog over stored items: each keystroke in the text box refills ItemTable with
 * rows whose note or path matches the text, and the grid shows them with three unbound columns
 * (column face, column title, cell face) computed from KeyMap and GroupTable. The current row is
 * tracked in currentRow and moved by arrow keys in the text box or by hovering the mouse over the
 * grid. Menu items, double-click and the OK button close the dialog with a RunTarget, and
 * FormClosed copies the ItemTable row at currentRow into CurrentRowData for the caller. The grid
 * row index must stay equal to the ItemTable row index, which is why header sorting is turned off.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MyLauncher.Map;
using static MyLauncher.Forms.FrmFind.RunTarget;
using System.Drawing;

namespace MyLauncher.Forms
{
    public partial class FrmFind : Form
    {
        // 動的UI追加で入力したい値を定数化
        // 列の幅
        private const int FIXED_COLUMN_WIDTH = 50;
        // 行の高さ
        private const int MINIMUM_ROW_HEIGHT = 36;
        // 交互行のカラー
        private readonly Color ALTERNATING_ROW_COLOR = Color.SeaShell;

        /// <summary>
        /// DataGridViewの行位置
        /// 
        /// rowviewなどのカレント行プロパティがないため。
        /// </summary>
        private int currentRow { get; set; }

        /// <summary>
        /// タブ移動に伴って起動すべきプログラムがあるか、
        /// </summary>
        public RunTarget CurrentRunTarget { get; set; }

        /// <summary>
        /// 検索結果画面でカレントになっている行
        /// </summary>
        public ItemDataSet.ItemTableRow CurrentRowData { get; set; }




        /// <see cref="FrmFind.CurrentRunTarget" />
        public enum RunTarget
        {
            /// <summary>
            /// Set by the execute menu item, by double-click and on entering the search box.
            /// </summary>
            RUN_PROGRAM,
            RUN_FOLDER,
            /// <summary>
            /// Set only by the tab menu item.
            /// </summary>
            RUN_LEVEL_COLUMN
        }

        public FrmFind()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The initial fill uses "%%", the same pattern txtFind_TextChanged builds for empty search
        /// text, so the first view matches an empty search.
        /// </summary>
        private void FrmFind_Load(object sender, EventArgs e)
        {
            // ヒントを付けてみる
            toolTip.SetToolTip(txtFind, "検索条件: NOTE または PATHに入力文字列を含む");
            // 初期表示のデータ セットを読み込み
            itemTableTableAdapter.FillByNoteOrPath(this.itemDataSet.ItemTable, "%%");

            // BindingSourcneだと上手く動かないので
            // DataGridViewの標準二動的生成
            // 手動列の自動生成を無効化
            grdFindResult.AutoGenerateColumns = false;
            // データソースを設定
            grdFindResult.DataSource = this.itemDataSet.ItemTable;

            // 交互行のカラーを設定
            grdFindResult.AlternatingRowsDefaultCellStyle.BackColor = ALTERNATING_ROW_COLOR;

            // バインドしない列の値を取得するために
            // GroupTableテーブルの値を取得
            this.groupTableTableAdapter.FillForTagFace(this.groupDataSet.GroupTable);

            // レベル表示列をバインド
            var levelColumn = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "level",
                Name = "level",
                HeaderText = "レベル",
                HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                FillWeight = 10,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter },
            };
            // Bound to the item's level; columns are added in display order, left to right.
            grdFindResult.Columns.Add(levelColumn);

            // 列ラベルをバインドしない独自の列として作成
            var tagFaceColumn = new DataGridViewTextBoxColumn()
            {
                Name = "tagFace",
                HeaderText = "列",
                HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                FillWeight = 10,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter },
            };
            // Unbound: its cells are filled by setValueOfNotBindingColumn through the name
            // "tagFace", so the Name here and the key there must stay the same.
            grdFindResult.Columns.Add(tagFaceColumn);

            var tagNoteColumn = new DataGridViewTextBoxColumn()
            {
                Name = "tagNote",
                HeaderText = "列タイトル",
                HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                FillWeight = 40,
            };
            grdFindResult.Columns.Add(tagNoteColumn);

            // セルラベルをバインドしない独自の列として作成
            var cellFaceColumn = new DataGridViewTextBoxColumn()
            {
                Name = "cellFace",
                HeaderText = "セル",
                HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                FillWeight = 10,
                DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter },
            };
            // Unbound like tagFace, looked up by the name "cellFace".
            grdFindResult.Columns.Add(cellFaceColumn);

            // 画像表示領域をバインド
            var cellIconColumn = new DataGridViewImageColumn()
            {
                DataPropertyName = "cellIcon",
                Name = "cellIcon",
                HeaderText = "画",
                HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                FillWeight = 10,
            };
            grdFindResult.Columns.Add(cellIconColumn);
            // An item stored without an icon reads back as DBNull, which the image cell cannot
            // convert: it shows a blank image instead (null would show the missing-image mark).
            var noIcon = new Bitmap(1, 1);
            // The one 1x1 bitmap is shared by every icon cell that has no image.
            grdFindResult.CellFormatting += (grid, args) =>
            {
                if (args.ColumnIndex == cellIconColumn.Index && args.Value == DBNull.Value)
                {
                    args.Value = noIcon;
                    args.FormattingApplied = true;
                }
            };

            // セルノートをバインド
            var cellNoteColumn = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "cellNote",
                HeaderText = "セルタイトル",
                HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                FillWeight = 50,
            };
            // Has no Name, unlike the unbound columns, because nothing looks it up by name.
            grdFindResult.Columns.Add(cellNoteColumn);

            // パスをバインド
            var pathColumn = new DataGridViewTextBoxColumn()
            {
                DataPropertyName = "path",
                HeaderText = "パス",
                HeaderCell = { Style = { Alignment = DataGridViewContentAlignment.MiddleCenter } },
                FillWeight = 100,
            };
            grdFindResult.Columns.Add(pathColumn);


            // Needs the data bound and all columns added first, because it writes into existing
            // grid rows by column name.
            setValueOfNotBindingColumn();
            setMinimumHeightToAllRows(MINIMUM_ROW_HEIGHT);

            // 全列で自動ソートを禁止
            setSortableAllColumn(false);

            // 一番上の行をアクティブに
            activateFirstRow();

            // 行セット生成フラグクリア
            this.CurrentRowData = null;

        }

        /// <summary>
        /// Controls are hidden while the user drags the border and shown again at ResizeEnd.
        /// </summary>
        private void FrmFind_ResizeBegin(object sender, EventArgs e)
        {
            hideAllControl();
        }

        private void FrmFind_ResizeEnd(object sender, EventArgs e)
        {
            showAllControl();
        }

        // 全てのControlの表示を消す
        private void hideAllControl()
        {
            setVisibleToAllControl(false);
        }

        // 全てのControlの表示を出す
        private void showAllControl()
        {
            setVisibleToAllControl(true);
        }

        /// <summary>
        /// Walks only the form's direct children, so the menu and tooltip are not affected.
        /// </summary>
        private void setVisibleToAllControl(bool visible)
        {
            foreach (Control ctl in this.Controls)
            {
                ctl.Visible = visible;
            }
        }


        /// <summary>
        /// Every column present at this point gets Programmatic mode, so clicking a header never
        /// reorders rows; grid row i then stays ItemTable row i, which setValueOfNotBindingColumn
        /// and FrmFind_FormClosed depend on.
        /// </summary>
        private void setSortableAllColumn(bool sortable)
        {
            foreach (DataGridViewColumn column in grdFindResult.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        /// <summary>
        /// データセットのテーブルアダプタで値を格納できないので
        /// グリッド動的作成
        /// </summary>
        private void setValueOfNotBindingColumn()
        {
            var system = new SystemSetting();
            // tagFaces has ColCount entries and is indexed by the item's columnIndex; cellFaces
            // has ColCount*RowCount entries, e.g. 4 columns and 3 rows give 12 faces for cellIndex
            // 0 to 11.
            var tagFaces = KeyMap.getFaces(CategoryType.Column, system.ColCount);
            var cellFaces = KeyMap.getFaces(CategoryType.Item, system.ColCount * system.RowCount);

            // 行数を取得して、行数と同じだけオブジェクトを作る
            int rowIndex = 0;

            // Rows are paired by position: the nth ItemTable row writes into the nth grid row, so
            // an item's columnIndex and cellIndex must fall inside the face arrays above.
            foreach (ItemDataSet.ItemTableRow dsRow in this.itemDataSet.ItemTable.Rows)
            {

                // dataGridを1行ずつ参照
                var gridRow = grdFindResult.Rows[rowIndex];
                // 列面を取得
                gridRow.Cells["tagFace"].Value = tagFaces[dsRow.columnIndex];

                // 列ノートを取得
                var rows = this.groupDataSet.GroupTable.Where(x => x.level == dsRow.level && x.columnIndex == dsRow.columnIndex);
                // Takes the tagNote of the first group row with the same level and columnIndex; a
                // column without a title shows the empty-title text.
                gridRow.Cells["tagNote"].Value = rows.Select(x => x.tagNote).FirstOrDefault() ?? Properties.Resources.EmptyTagNote;

                // セル面を取得します
                string cellFace = cellFaces[dsRow.cellIndex];
                // The face is picked by the item's cellIndex across the whole grid, not by
                // position within its column.
                gridRow.Cells["cellFace"].Value = cellFace;

                // Advances in step with the foreach so the next table row meets the next grid row.
                rowIndex++;
            }
        }


        /// <summary>
        /// Applies only to rows present now; each refill creates new rows, so the caller repeats
        /// this after every fill.
        /// </summary>
        private void setMinimumHeightToAllRows(int height)
        {
            // グリッドの行の高さを標準の最小より大きく
            // なお、画像が大きな場合は縮小していてもデータソースの画は大きいので
            // 見た目よりも画像が大きく計算されてしまって行が高くなってしまうのは仕方がない。
            foreach (DataGridViewRow row in grdFindResult.Rows)
            {
                row.MinimumHeight = height;
            }
        }

        /// <summary>
        /// Typing "abc" gives the pattern "%abc%"; because ClearBeforeFill is true, the previous
        /// results are dropped before the new rows arrive.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // 検索線を指定
            itemTableTableAdapter.FillByNoteOrPath(itemDataSet.ItemTable, "%" + this.txtFind.Text + "%");
            // The refill rebuilds the grid rows, which loses the unbound cell values, so they are
            // computed again for the new rows.
            setValueOfNotBindingColumn();
            setMinimumHeightToAllRows(MINIMUM_ROW_HEIGHT);

            // 一番上の行をアクティブに
            activateFirstRow();
        }

        /// <summary>
        /// Reset to the top after each fill, since the old index may be past the end of a shorter
        /// result.
        /// </summary>
        private void activateFirstRow()
        {
            // 一番上にカレントを移動
            currentRow = 0;
            activateCurrentRow();
        }

        private void activateCurrentRow()
        {
            // 検索行に行がある状態であれば
            if (grdFindResult.Rows.Count <= this.currentRow)
            {
                // With no rows, or an index past the end, nothing is selected and currentRow keeps
                // its value.
                return;
            }
            // 該当位置の行の行選択をTRUEにします。
            grdFindResult.Rows[this.currentRow].Selected = true;
        }

        /// <summary>
        /// Only Up and Down are handled here; other keys reach the text box as usual.
        /// </summary>
        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            // 上矢印
            if (e.KeyCode == Keys.Up)
            {
                // 先頭でなければ、上に移動
                // ストア（Enumerableになってると使えない）
                // MoveFirst, MoveNext, MovePre, MoveLast
                if (this.currentRow <= 0)
                {
                    // Already at the first row, so Up does nothing.
                    return;
                }

                // カレント行を一つ上に
                --this.currentRow;
                activateCurrentRow();
            }

            // 下矢印
            else if (e.KeyCode == Keys.Down)
            {
                // 最終線でなければ、下に移動
                if (this.currentRow >= grdFindResult.Rows.Count - 1)
                {
                    // Already at the last row, e.g. currentRow 4 of 5 rows, so Down does nothing.
                    return;
                }

                // カレント行を一つ下に
                ++this.currentRow;
                activateCurrentRow();
            }
        }

        /// <summary>
        /// Entering the box resets the target, so pressing Enter (the AcceptButton) after typing
        /// runs the program rather than a target chosen earlier from the menu.
        /// </summary>
        private void txtFind_Enter(object sender, EventArgs e)
        {
            // 入力フォームに入ったら、セル起動をデフォルトにします。
            CurrentRunTarget = RUN_PROGRAM;
        }

        /// <summary>
        /// Runs on every close, OK and Cancel alike, so the caller must check DialogResult before
        /// using CurrentRowData.
        /// </summary>
        private void FrmFind_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 検索結果件数がゼロの場合は行セットを作らない
            if (itemDataSet.ItemTable.Rows.Count <= 0)
            {
                // An empty result leaves CurrentRowData null, as set at the end of FrmFind_Load.
                return;
            }

            // 行セット生成
            CurrentRowData = (ItemDataSet.ItemTableRow)itemDataSet.ItemTable.Rows[currentRow];
        }

        /// <summary>
        /// Setting DialogResult on a dialog shown with ShowDialog closes it, which then runs
        /// FrmFind_FormClosed.
        /// </summary>
        private void itemDoCell_Click(object sender, EventArgs e)
        {
            CurrentRunTarget = RUN_PROGRAM;
            // フォームOKとしてコンロローラに値を渡す。
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same flow as itemDoCell_Click with the folder target.
        /// </summary>
        private void itemDoFolder_Click(object sender, EventArgs e)
        {
            CurrentRunTarget = RUN_FOLDER;
            // フォームOKとしてコンロローラに値を渡す。
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same flow as itemDoCell_Click with the tab target.
        /// </summary>
        private void itmDoTab_Click(object sender, EventArgs e)
        {
            CurrentRunTarget = RUN_LEVEL_COLUMN;
            // フォームOKとしてコンロローラに値を渡す。
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Acts on currentRow as set by hovering, not on the clicked point itself.
        /// </summary>
        private void grdFindResult_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurrentRunTarget = RUN_PROGRAM;
            DialogResult = DialogResult.OK;
        }

        private void grdFindResult_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 行・列見出しを選択した時はカレント行に更新しないでスルー
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                // Header cells report index -1.
                return;
            }

            // カレント行の位置を更新
            grdFindResult.ClearSelection();
            // Hovering moves both the highlight and currentRow, so the menu and double-click act
            // on the row under the mouse.
            grdFindResult.Rows[e.RowIndex].Selected = true;
            this.currentRow = e.RowIndex;
        }


    }
}
