/*
 * A small dialog that edits the title (tagNote) of one group, identified by a level and a column
 * index. On load it fills the bound GroupTable for that pair and adds a default row when none is
 * stored; OK then saves the text box value with an update query, and inserts a row when the update
 * changed none. The constructor also shows the column's key face taken from KeyMap.
 */
using MyLauncher.Forms.GroupDataSetTableAdapters;
using System;
using System.Windows.Forms;

namespace MyLauncher.Forms
{
    // グループ設定フォーム
    public partial class FrmGroupSetting : Form
    {
        // 現在のレベル
        private int currentLevel;

        // 現在の列
        private int currentColumn;

        // コンストラクタ
        public FrmGroupSetting(int level, int columnIndex)
        {
            // Kept before InitializeComponent; the Load handler and OK use them as the row key.
            this.currentLevel = level;
            this.currentColumn = columnIndex;

            // フォームのコンポーネント初期化
            InitializeComponent();

            SystemSetting systemSetting = new SystemSetting();
            // columnIndex indexes the returned faces, so it must be within the array's length.
            string[] keys = MyLauncher.Map.KeyMap.getFaces(CategoryType.Column, systemSetting.ColCount);
            this.lblKey.Text = keys[columnIndex];
        }

        // OK ボタンがクリックされた時のイベントハンドラ
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits pending bound edits before saving, although both queries take the title from
            // txtTagNote.Text directly.
            bindingSource.EndEdit();

            // アップデートクエリ
            if (groupTableAdapter.UpdateQuery(
                    txtTagNote.Text, 
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    currentLevel, 
                    currentColumn) == 0)
            {
                // アップデートクエリで影響を受けた数が0なら
                // 新規にデータを保存する
                groupTableAdapter.InsertQuery(
                    currentLevel,
                    currentColumn,
                    txtTagNote.Text,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0,
                    0);
            }
        }

        // フォームのロード時に一度きり実行されるハンドラ
        private void FrmGroupSetting_Load(object sender, EventArgs e)
        {
            // データベースから取得
            this.groupTableAdapter.FillByLevelAndColumnIndex(
                this.groupDataSet.GroupTable, 
                currentLevel,
                currentColumn);

            // データベースに入っていなかったらデフォルト値を設定する
            if (this.groupDataSet.GroupTable.Count == 0)
            {
                // NewRow only builds a row with the table's schema; it joins the table after
                // initNewRow fills it, so the binding then shows the default values.
                GroupDataSet.GroupTableRow newRow = 
                    (GroupDataSet.GroupTableRow)groupDataSet.GroupTable.NewRow();
                initNewRow(newRow);

                groupDataSet.GroupTable.AddGroupTableRow(newRow);
            }
        }

        // 新規データを初期化するメソッド
        private void initNewRow(GroupDataSet.GroupTableRow groupRow)
        {
            groupRow.level = currentLevel;
            groupRow.columnIndex = currentColumn;
            // Default title for a group with no stored row; the binding shows it in the text box.
            groupRow.tagNote = "設定なし";
            // Fills ColumnTable for this column; Rows[0] needs at least one row there, otherwise
            // it throws.
            columnTableAdapter.FillWithColumnIndex(this.columnDataSet.ColumnTable, currentColumn);
            ColumnDataSet.ColumnTableRow columnRow = 
                (ColumnDataSet.ColumnTableRow)columnDataSet.ColumnTable.Rows[0];
        }
    }
}
