/*
 * Main launcher window that shows a title bar, one tag per column and a grid of cells for the
 * current level. Item, group and column rows are loaded from the database into ItemMap and
 * GroupMap, and the controls read their notes, icons and colours from those maps. Keys, clicks,
 * title bar menu items, context menu items and drag-and-drop all go through showLevel,
 * setCurrentColumn, doItem and storeItem. Each database change is followed by showLevel, or by
 * reloadColumns and applyColors, to bring the screen back in step. On Windows NT a timer polls the
 * show key and a mouse watcher shows the window on a desktop double click or a middle click.
 */
using Microsoft.VisualBasic;
using MyLauncher.Forms.ColumnDataSetTableAdapters;
using MyLauncher.Forms.GroupDataSetTableAdapters;
using MyLauncher.Forms.ItemDataSetTableAdapters;
using MyLauncher.Item;
using MyLauncher.Map;
using MyLauncher.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MyLauncher.Forms
{
    // メイン画面：タイトルバー、列のタグ、現在のレベルのセル
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Pixel sizes of one cell, the tag row and the icon; the window width is the column count
        /// times CELL_WIDTH.
        /// </summary>
        private const int CELL_WIDTH = 100;
        private const int CELL_HEIGHT = 120;
        private const int TAG_HEIGHT = 72;
        private const int ICON_SIZE = 48;

        // ファンクションキーとタイトルバーのメニューの対応
        private static readonly Dictionary<Keys, TitleBarShortcutMenuEffect> shortcutKeys = new Dictionary<Keys, TitleBarShortcutMenuEffect>
        {
            { Keys.F1, TitleBarShortcutMenuEffect.USER_SETTING },
            { Keys.F2, TitleBarShortcutMenuEffect.COLUMN_SETTING },
            { Keys.F3, TitleBarShortcutMenuEffect.GROUP_SETTING },
            { Keys.F5, TitleBarShortcutMenuEffect.FIND },
            { Keys.F6, TitleBarShortcutMenuEffect.SAVE_THEME },
            { Keys.F7, TitleBarShortcutMenuEffect.LOAD_THEME },
        };

        /// <summary>
        /// The high bit (0x8000) of the returned value is set while the key is held down at the
        /// time of the call.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(Keys key);

        private readonly ItemTableTableAdapter itemAdapter = new ItemTableTableAdapter();
        private readonly GroupTableTableAdapter groupAdapter = new GroupTableTableAdapter();
        private readonly ColumnTableTableAdapter columnAdapter = new ColumnTableTableAdapter();
        private readonly KeyMap keyMap = new KeyMap();
        /// <summary>
        /// Holds only the items of the current level; showLevel rebuilds it from the database.
        /// </summary>
        private readonly ItemMap itemMap = new ItemMap(new ItemDataSet.ItemTableDataTable());
        /// <summary>
        /// Assigned in the constructor, because it needs the column table loaded first.
        /// </summary>
        private readonly GroupMap groupMap;
        private readonly Tag[] tags;
        private readonly Cell[] cells;
        /// <summary>
        /// Created only on Win32NT and otherwise stays null.
        /// </summary>
        private MouseEventWatcher mouseEventWatcher;

        private int currentLevel;
        private int currentColumn;

        // コピー・切り取りしたアイテム。切り取りなら元のレベルとセル（cutLevelが-1ならコピー）
        private CellData copiedData;
        /// <summary>
        /// -1 means the clipboard holds a copy; a value of 0 or more is the level that a cut came
        /// from.
        /// </summary>
        private int cutLevel = -1;
        private int cutIndex;

        public FrmMain()
        {
            InitializeComponent();

            var columnTable = new ColumnDataSet.ColumnTableDataTable();
            columnAdapter.Fill(columnTable);
            groupMap = new GroupMap(columnTable, new GroupDataSet.GroupTableDataTable());

            string[] tagFaces = KeyMap.getFaces(CategoryType.Column, Setting.SystemSetting.ColCount);
            tags = new Tag[Setting.SystemSetting.ColCount];
            for (int i = 0; i < tags.Length; i++)
            {
                var tag = new Tag { TagFace = tagFaces[i] };
                tag.MouseClick += tag_MouseClick;
                tag.TagEditSelect += tag_TagEditSelect;
                timerBlink.Tick += tag.timerBlink_Ticked;
                tags[i] = tag;
            }

            // Cells are laid out row by row: with 10 columns, cell 23 sits in column 3 of row 2,
            // and the column of any cell is index % tags.Length.
            string[] cellFaces = KeyMap.getFaces(CategoryType.Item, Setting.SystemSetting.ColCount * Setting.SystemSetting.RowCount);
            cells = new Cell[cellFaces.Length];
            for (int i = 0; i < cells.Length; i++)
            {
                var cell = new Cell { CellFace = cellFaces[i] };
                // Every handler finds its cell by position in the cells array, so that position is
                // the cell index used in itemMap and in the database.
                cell.SingleClick += (sender, e) => { if (e.Button == MouseButtons.Left) doItem(Array.IndexOf(cells, sender)); };
                cell.CellDoSelect += (sender, e) => doItem(Array.IndexOf(cells, sender));
                cell.CellSetCurrent += sender => setCurrentColumn(Array.IndexOf(cells, sender) % tags.Length);
                cell.CellEditSelect += cell_CellEditSelect;
                cell.CellDeleteSelect += cell_CellDeleteSelect;
                cell.CellCopySelect += cell_CellCopySelect;
                cell.CellCutSelect += cell_CellCutSelect;
                cell.CellPasteSelect += cell_CellPasteSelect;
                cell.CellOpenPathSelect += cell_CellOpenPathSelect;
                cell.CellGetAssociatedCommandSelect += cell_CellGetAssociatedCommandSelect;
                cell.CellRightClick += cell_CellRightClick;
                cell.DragEnter += cell_DragEnter;
                cell.DragDrop += cell_DragDrop;
                cells[i] = cell;
            }
            // The controls are added before applyUserSetting sets their bounds and showFirstGroup
            // fills them.
            Controls.AddRange(tags);
            Controls.AddRange(cells);

            applyUserSetting();
            showFirstGroup();

            // 表示キー、デスクトップのダブルクリック、中ボタンはWindowsのuser32を使う
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Polls every 50 ms whether both keys of the show key pair are held down.
                timerShowKey.Start();
                mouseEventWatcher = new MouseEventWatcher();
                mouseEventWatcher.DesktopDoubleclicked = (sender, e) => { if (Setting.UserSetting.DesktopDoubleClickEnabled) showWindow(); };
                mouseEventWatcher.MiddleClicked = (sender, e) => { if (Setting.UserSetting.MouseMiddleButtonEnabled) showWindow(); };
            }
        }

        // 設定（フォント、枠、不透明度、最前面）を画面に反映する
        private void applyUserSetting()
        {
            UserSetting setting = Setting.UserSetting;
            // Inset of the text from the control edge: BorderMargin 4 with BorderWidth 1.5 gives 4
            // + 2 + 2 = 8.
            int inner = setting.BorderMargin + (int)Math.Ceiling(setting.BorderWidth) + 2;
            int top = titleBar.Height;

            titleBar.Width = tags.Length * CELL_WIDTH;
            for (int i = 0; i < tags.Length; i++)
            {
                Tag tag = tags[i];
                tag.SetBounds(i * CELL_WIDTH, top, CELL_WIDTH, TAG_HEIGHT);
                tag.TagFaceFont = setting.TagFaceFont;
                tag.TagNoteFont = setting.TagNoteFont;
                tag.TagFaceLeft = tag.TagNoteLeft = inner;
                tag.TagFaceWidth = tag.TagNoteWidth = CELL_WIDTH - inner * 2;
                tag.TagFaceTop = inner;
                // The face gets 3/5 of the inner height and the note gets the rest: with inner 8,
                // face height is 56*3/5 = 33, note top is 41 and note height is 72-8-41 = 23.
                tag.TagFaceHeight = (TAG_HEIGHT - inner * 2) * 3 / 5;
                tag.TagNoteTop = tag.TagFaceTop + tag.TagFaceHeight;
                tag.TagNoteHeight = TAG_HEIGHT - inner - tag.TagNoteTop;
            }

            top += TAG_HEIGHT;
            for (int i = 0; i < cells.Length; i++)
            {
                Cell cell = cells[i];
                cell.SetBounds((i % tags.Length) * CELL_WIDTH, top + (i / tags.Length) * CELL_HEIGHT, CELL_WIDTH, CELL_HEIGHT);
                cell.CellFaceFont = setting.CellFaceFont;
                cell.CellNoteFont = setting.CellNoteFont;
                cell.CellFaceLeft = cell.CellNoteLeft = inner;
                cell.CellFaceWidth = cell.CellNoteWidth = CELL_WIDTH - inner * 2;
                cell.CellFaceTop = inner;
                // With inner 8, the face spans 8 to 38, the icon 38 to 86 (horizontally centred at
                // left 26), and the note takes the remaining 120-8-86 = 26 pixels.
                cell.CellFaceHeight = CELL_HEIGHT / 4;
                cell.CellIconWidth = cell.CellIconHeight = ICON_SIZE;
                cell.CellIconLeft = (CELL_WIDTH - ICON_SIZE) / 2;
                cell.CellIconTop = cell.CellFaceTop + cell.CellFaceHeight;
                cell.CellNoteTop = cell.CellIconTop + ICON_SIZE;
                cell.CellNoteHeight = CELL_HEIGHT - inner - cell.CellNoteTop;
            }
            // cells.Length / tags.Length is the row count, so the height is the title bar, plus
            // one tag row, plus every cell row.
            ClientSize = new Size(titleBar.Width, top + (cells.Length / tags.Length) * CELL_HEIGHT);

            Opacity = setting.OpacityRate;
            TopMost = setting.IsTopMost;
            applyColors();
        }

        // 列ごとの配色を反映して再描画する
        private void applyColors()
        {
            for (int i = 0; i < cells.Length; i++)
            {
                // Each cell takes the colours of its column.
                int column = i % tags.Length;
                Cell cell = cells[i];
                cell.BorderColor = groupMap.GetBorderColor(column);
                cell.CurrentColor = groupMap.GetCurrentCellColor(column);
                cell.CellFaceColor = groupMap.GetCellFaceColor(column);
                cell.CellNoteColor = groupMap.GetCellNoteColor(column);
                cell.updateView();
            }
            for (int i = 0; i < tags.Length; i++)
            {
                Tag tag = tags[i];
                tag.BackColor = groupMap.GetBackgroundColor(i);
                tag.BorderColor = groupMap.GetBorderColor(i);
                tag.FocusColor = groupMap.GetCurrentCellColor(i);
                tag.TagFaceColor = groupMap.GetTagFaceColor(i);
                tag.TagNoteColor = groupMap.GetTagNoteColor(i);
                tag.updateView();
            }
            // The title bar is drawn in the border colour of the current column.
            titleBar.DrawColor = groupMap.GetBorderColor(currentColumn);
            titleBar.updateView();
        }

        // 設定で指定されたレベルと列を表示する
        private void showFirstGroup()
        {
            UserSetting setting = Setting.UserSetting;
            // FIXED opens the configured level and column; otherwise the last shown level and
            // column are restored.
            bool isFixed = setting.FirstShowGroupType == FirstShowGroupType.FIXED;
            showLevel(isFixed ? setting.FixedFirstShowLevel : setting.LastShowLevel);
            setCurrentColumn(isFixed ? setting.FixedFirstColumnGroupId : setting.LastShowColumnIndex);
        }

        // 指定したレベルのタイトルとアイテムを表示する
        private void showLevel(int level)
        {
            currentLevel = level;
            var groupTable = new GroupDataSet.GroupTableDataTable();
            // Group rows are per level, so the tag titles change with the level while the column
            // colours do not.
            groupAdapter.FillByLevel(groupTable, level);
            groupMap.RemakeGroup(groupTable);
            for (int i = 0; i < tags.Length; i++)
            {
                tags[i].TagNote = groupMap.GetTagNote(i);
            }

            var itemTable = new ItemDataSet.ItemTableDataTable();
            itemAdapter.FillByLevel(itemTable, level);
            // The item map is rebuilt for the level, then each cell is refreshed from it, which
            // clears the cells that have no item on this level.
            itemMap.RemakeItems(itemTable);
            for (int i = 0; i < cells.Length; i++)
            {
                updateCell(i);
            }

            // Both the title bar and the user setting are told the new level; the setting's copy
            // is what showFirstGroup reads as LastShowLevel.
            titleBar.level_changed(level);
            Setting.UserSetting.level_changed(level);
        }

        private void updateCell(int index)
        {
            // A null result marks an empty cell, whose note and icon are cleared.
            CellData data = itemMap.GetCellData(index);
            if (data == null)
            {
                cells[index].ClearData();
                return;
            }
            cells[index].CellNote = data.Note;
            cells[index].CellIconBytes = data.Icon;
        }

        // 列をカレントにする：タグが点滅し、タイトルバーが列の色になる
        private void setCurrentColumn(int column)
        {
            // The old tag is cleared before the new one is set, so selecting the column that is
            // already current still leaves its tag marked current.
            tags[currentColumn].IsCurrent = false;
            tags[currentColumn].updateView();
            tags[column].IsCurrent = true;
            tags[column].updateView();
            currentColumn = column;
            titleBar.DrawColor = groupMap.GetBorderColor(column);
            titleBar.updateView();
            // Records the column and its colours in the user setting, which is the source of
            // LastShowColumnIndex.
            Setting.UserSetting.column_changed(column, groupMap.GetBackgroundColor(column), groupMap.GetBorderColor(column));
        }

        // セルのアイテムを実行する。空のセルは何もしない
        private void doItem(int index)
        {
            // Empty cells are ignored, so clicking an empty cell or pressing its key does nothing.
            if (itemMap.GetItem(index) == null)
            {
                return;
            }
            try
            {
                itemMap.DoItem(index);
            }
            catch (Exception e)
            {
                // Any failure while running the item is reported in an error box instead of
                // propagating out of the UI event.
                showError(Msg.Message(e.Message));
            }
        }

        private void showError(string message)
        {
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The hide key is checked first, so it takes priority over the function keys and the
            // cell and column keys.
            if (e.KeyCode == Setting.UserSetting.HideKeyPattern.GetKey())
            {
                hideWindow();
            }
            else if (shortcutKeys.ContainsKey(e.KeyCode))
            {
                titleBar_ShortcutMenuItemSelected(shortcutKeys[e.KeyCode]);
            }
            else if (keyMap.isContain((int)e.KeyCode))
            {
                // The index is the position within the key's category: a column number for column
                // keys and a cell index for item keys.
                int index = keyMap.getIndexOfCategory((int)e.KeyCode);
                if (keyMap.getCategory((int)e.KeyCode) == CategoryType.Column)
                {
                    setCurrentColumn(index);
                }
                else
                {
                    doItem(index);
                }
            }
        }

        private void titleBar_ShortcutMenuItemSelected(TitleBarShortcutMenuEffect effect)
        {
            switch (effect)
            {
                case TitleBarShortcutMenuEffect.USER_SETTING:
                    editUserSetting();
                    break;
                case TitleBarShortcutMenuEffect.COLUMN_SETTING:
                    // On OK the colours are already saved by the dialog, so only the cached column
                    // colours and the drawing need refreshing.
                    using (var dialog = new FrmColumnSetting(currentColumn))
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            reloadColumns();
                            applyColors();
                        }
                    }
                    break;
                case TitleBarShortcutMenuEffect.GROUP_SETTING:
                    editGroup(currentColumn);
                    break;
                case TitleBarShortcutMenuEffect.FIND:
                    find();
                    break;
                case TitleBarShortcutMenuEffect.SAVE_THEME:
                    saveTheme();
                    break;
                case TitleBarShortcutMenuEffect.LOAD_THEME:
                    loadTheme();
                    break;
                case TitleBarShortcutMenuEffect.HIDE:
                    hideWindow();
                    break;
                case TitleBarShortcutMenuEffect.QUIT:
                    // Closing raises FormClosed, which saves the settings.
                    Close();
                    break;
            }
        }

        private void editUserSetting()
        {
            using (var dialog = new FrmUserSetting())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited setting replaces the whole user setting, is saved, and is then
                    // applied to the layout and colours.
                    Setting.UserSetting = dialog.UserSetting;
                    Setting.Save();
                    applyUserSetting();
                }
            }
        }

        // 列の配色を読み直す
        private void reloadColumns()
        {
            var columnTable = new ColumnDataSet.ColumnTableDataTable();
            columnAdapter.Fill(columnTable);
            // Only the column colours in the group map are replaced; the tag titles of the current
            // level are left unchanged.
            groupMap.RemakeColumn(columnTable);
        }

        // フォント、枠、全列の配色をテーマとして保存する
        private void saveTheme()
        {
            // InputBox returns an empty string on Cancel, so a cancelled or blank name saves
            // nothing.
            string name = Interaction.InputBox("テーマの名前", Text);
            if (name.Length == 0)
            {
                return;
            }
            UserSetting setting = Setting.UserSetting;
            var theme = new Theme.Theme
            {
                BorderWidth = setting.BorderWidth,
                BorderRound = setting.BorderRound,
                BorderMargin = setting.BorderMargin,
                TagFaceFont = setting.TagFaceFont,
                TagNoteFont = setting.TagNoteFont,
                CellFaceFont = setting.CellFaceFont,
                CellNoteFont = setting.CellNoteFont,
            };
            // The theme's column count decides how many columns are copied; column i of the theme
            // takes the colours of column i in the group map.
            for (int i = 0; i < theme.ThemeColumns.Length; i++)
            {
                Theme.ThemeColumn column = theme.ThemeColumns[i];
                column.BackColor = groupMap.GetBackgroundColor(i);
                column.BorderColor = groupMap.GetBorderColor(i);
                column.FocusColor = groupMap.GetCurrentCellColor(i);
                column.Tag.FaceColor = groupMap.GetTagFaceColor(i);
                column.Tag.NoteColor = groupMap.GetTagNoteColor(i);
                column.Cell.FaceColor = groupMap.GetCellFaceColor(i);
                column.Cell.NoteColor = groupMap.GetCellNoteColor(i);
            }
            theme.Serialize(name + ".xml");
        }

        // テーマフォルダのテーマを読み込み、設定と列の配色に反映する
        private void loadTheme()
        {
            Theme.Theme theme;
            // The file dialog opens in the theme folder and lists only .xml files; Cancel leaves
            // the settings untouched.
            using (var dialog = new OpenFileDialog { InitialDirectory = Theme.Theme.basePath, Filter = "テーマ (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                theme = Theme.Theme.Deserialize(dialog.FileName);
            }
            UserSetting setting = Setting.UserSetting;
            setting.BorderWidth = theme.BorderWidth;
            setting.BorderRound = theme.BorderRound;
            setting.BorderMargin = theme.BorderMargin;
            setting.TagFaceFont = theme.TagFaceFont;
            setting.TagNoteFont = theme.TagNoteFont;
            setting.CellFaceFont = theme.CellFaceFont;
            setting.CellNoteFont = theme.CellNoteFont;
            // Fonts and border values are saved before the colours are written to the column
            // table.
            Setting.Save();
            for (int i = 0; i < theme.ThemeColumns.Length; i++)
            {
                Theme.ThemeColumn column = theme.ThemeColumns[i];
                // Theme column i overwrites the colours of database column i.
                columnAdapter.UpdateQuery(column.BackColor.ToArgb(), column.BorderColor.ToArgb(), column.Tag.FaceColor.ToArgb(),
                    column.Tag.NoteColor.ToArgb(), column.Cell.FaceColor.ToArgb(), column.Cell.NoteColor.ToArgb(), column.FocusColor.ToArgb(), i);
            }
            // The colours are reloaded first, so that applyUserSetting, through applyColors, draws
            // the new theme.
            reloadColumns();
            applyUserSetting();
        }

        private void tag_MouseClick(object sender, MouseEventArgs e)
        {
            setCurrentColumn(Array.IndexOf(tags, sender));
        }

        private void hideWindow()
        {
            // The fade is stopped so that a fade in progress does not keep changing Opacity after
            // the window is hidden.
            timerFade.Stop();
            Hide();
        }

        // 設定の位置・グループで表示する。アニメーションが有効ならフェードインする
        private void showWindow()
        {
            // While the show keys stay held, the timer calls this every 50 ms; returning when the
            // window is visible stops it from re-centring and replaying the sound.
            if (Visible)
            {
                return;
            }
            UserSetting setting = Setting.UserSetting;
            // Every showing reopens the first group chosen by the setting, rather than the level
            // last viewed in this session.
            showFirstGroup();
            if (setting.ShowPositionPattern == ShowPosition.MOUSE_CURSOR)
            {
                // The window is centred on the cursor; LAST_POSITION leaves Location unchanged.
                Location = new Point(Cursor.Position.X - Width / 2, Cursor.Position.Y - Height / 2);
            }
            else if (setting.ShowPositionPattern == ShowPosition.SCREEN_CENTER)
            {
                Rectangle screen = Screen.FromPoint(Cursor.Position).WorkingArea;
                // The window is centred in the working area of the screen under the cursor: on a
                // 1920-wide screen, a 1000-wide window starts 460 pixels from the left edge.
                Location = new Point(screen.Left + (screen.Width - Width) / 2, screen.Top + (screen.Height - Height) / 2);
            }
            if (setting.SoundEffectEnabled)
            {
                SystemSounds.Asterisk.Play();
            }
            // When animating, the window starts fully transparent and timerFade raises it to the
            // configured opacity.
            Opacity = setting.IsAnimatable ? 0 : setting.OpacityRate;
            Show();
            Activate();
            if (setting.IsAnimatable)
            {
                timerFade.Start();
            }
        }

        private void timerFade_Tick(object sender, EventArgs e)
        {
            // Each 30 ms tick adds 0.1 and is capped at the target, so a target of 0.9 is reached
            // after 9 ticks, about 270 ms.
            Opacity = Math.Min(Opacity + 0.1, Setting.UserSetting.OpacityRate);
            if (Opacity >= Setting.UserSetting.OpacityRate)
            {
                timerFade.Stop();
            }
        }

        // 表示キー（左右両方）が押されたら表示する
        private void timerShowKey_Tick(object sender, EventArgs e)
        {
            ShowKey showKey = Setting.UserSetting.ShowKeyPattern;
            // The window is shown only while the first and second key of the pattern are both down
            // at the same moment.
            if ((GetAsyncKeyState(showKey.FirstKey()) & 0x8000) != 0 && (GetAsyncKeyState(showKey.SecondKey()) & 0x8000) != 0)
            {
                showWindow();
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Setting.Save();
        }

        private void tag_TagEditSelect(object sender, EventArgs e)
        {
            editGroup(Array.IndexOf(tags, sender));
        }

        // 現在のレベルの列のタイトルを編集する
        private void editGroup(int column)
        {
            // On OK the level is reloaded so the edited tag titles, and the items, are shown.
            using (var dialog = new FrmGroupSetting(currentLevel, column))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    showLevel(currentLevel);
                }
            }
        }

        // 検索して、選んだアイテムを実行する・フォルダを開く・そのレベルと列を表示する
        private void find()
        {
            using (var dialog = new FrmFind())
            {
                // Cancelling, or confirming with no row selected, does nothing.
                if (dialog.ShowDialog(this) != DialogResult.OK || dialog.CurrentRowData == null)
                {
                    return;
                }
                ItemDataSet.ItemTableRow row = dialog.CurrentRowData;
                switch (dialog.CurrentRunTarget)
                {
                    case FrmFind.RunTarget.RUN_PROGRAM:
                        // The level is shown first because itemMap holds only the current level,
                        // and doItem looks up the cell index within it.
                        showLevel((int)row.level);
                        doItem((int)row.cellIndex);
                        break;
                    case FrmFind.RunTarget.RUN_FOLDER:
                        // Opens the item's folder without changing the level shown.
                        openFolder(row.path, (ItemType)row.type);
                        break;
                    case FrmFind.RunTarget.RUN_LEVEL_COLUMN:
                        showLevel((int)row.level);
                        setCurrentColumn((int)row.columnIndex);
                        break;
                }
            }
        }

        // ファイル、フォルダ、アドレス（テキスト）のドロップを受け付ける
        private void cell_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops and text are accepted, both as a copy.
            bool accepted = e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text);
            e.Effect = accepted ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void cell_DragDrop(object sender, DragEventArgs e)
        {
            int index = Array.IndexOf(cells, sender);
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only the first of several dropped files is stored, and its note is the file name
                // without extension: C:\tools\app.exe gets the note "app".
                string path = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
                storeItem(index, path, Path.GetFileNameWithoutExtension(path));
            }
            else
            {
                // Dropped text is trimmed and used as both the path and the note.
                string address = ((string)e.Data.GetData(DataFormats.Text)).Trim();
                storeItem(index, address, address);
            }
        }

        // 現在のレベルのセルにアイテムを登録して表示する
        private void storeItem(int index, string path, string note)
        {
            // The column is derived from the cell index, and the icon and type are computed from
            // the path; the level is then reloaded so the cell shows the stored row.
            itemAdapter.InsertQuery(currentLevel, index, index % tags.Length, note,
                FrmCellSetting.GetIconBytes(path), path, (int)Item.Item.GetItemTypeFromPath(path));
            showLevel(currentLevel);
        }

        private void cell_CellEditSelect(object sender, EventArgs e)
        {
            int index = Array.IndexOf(cells, sender);
            // An empty cell passes null, so the dialog opens with blank fields.
            using (var dialog = new FrmCellSetting(cells[index].CellFace, itemMap.GetCellData(index)))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    storeItem(index, dialog.ItemPath, dialog.ItemNote);
                }
            }
        }

        private void cell_CellDeleteSelect(object sender, EventArgs e)
        {
            int index = Array.IndexOf(cells, sender);
            // The row is removed from the database, and the map and the cell are cleared directly,
            // without reloading the level.
            itemAdapter.DeleteQuery(currentLevel, index);
            itemMap.ClearItem(index);
            cells[index].ClearData();
        }

        private void cell_CellCopySelect(object sender, EventArgs e)
        {
            // Copy keeps the cell's data and marks the clipboard as a copy by setting cutLevel to
            // -1.
            copiedData = itemMap.GetCellData(Array.IndexOf(cells, sender));
            cutLevel = -1;
        }

        private void cell_CellCutSelect(object sender, EventArgs e)
        {
            // Cut only remembers the source level and cell; the source row is deleted when the
            // item is pasted.
            cutIndex = Array.IndexOf(cells, sender);
            copiedData = itemMap.GetCellData(cutIndex);
            cutLevel = currentLevel;
        }

        // コピーしたアイテムを貼り付ける。切り取ったアイテムは元のセルから消える
        private void cell_CellPasteSelect(object sender, EventArgs e)
        {
            int index = Array.IndexOf(cells, sender);
            // The copied type is stored as it is rather than recomputed from the path.
            itemAdapter.InsertQuery(currentLevel, index, index % tags.Length, copiedData.Note, copiedData.Icon, copiedData.Path, (int)copiedData.Type);
            // The source of a cut is deleted only when pasting onto a different cell or level, and
            // the clipboard is then emptied, so a cut pastes once while a copy can be pasted
            // repeatedly.
            if (cutLevel >= 0 && (cutLevel != currentLevel || cutIndex != index))
            {
                itemAdapter.DeleteQuery(cutLevel, cutIndex);
                copiedData = null;
            }
            // The cut marker is reset in every case; after pasting a cut onto its own cell, the
            // data remains as a copy.
            cutLevel = -1;
            showLevel(currentLevel);
        }

        private void cell_CellOpenPathSelect(object sender, EventArgs e)
        {
            CellData data = itemMap.GetCellData(Array.IndexOf(cells, sender));
            openFolder(data.Path, data.Type);
        }

        // アイテムのプログラムがあるフォルダ（フォルダならそのフォルダ）を開く
        private void openFolder(string path, ItemType type)
        {
            string program = SystemUtility.GetProgramFromCommandline(path);
            // A folder item opens itself; any other item opens the directory of its program, so
            // for C:\tools\app.exe the folder is C:\tools.
            string folder = type == ItemType.FOLDER ? program : Path.GetDirectoryName(program);
            try
            {
                // Process.Start on a folder path lets the shell open it.
                Process.Start(folder);
            }
            catch (Exception ex)
            {
                showError(Msg.Message(folder + "を開けません: " + ex.Message));
            }
        }

        private void cell_CellGetAssociatedCommandSelect(Cell cell)
        {
            string path = itemMap.GetCellData(Array.IndexOf(cells, cell)).Path;
            // The raw path is used when no program can be extracted from the command line.
            string command = FileExtension.FindAssociatedCommand(SystemUtility.GetProgramFromCommandline(path) ?? path);
            // An empty result from the lookup is shown as "no association found".
            MessageBox.Show(this, command.Length == 0 ? "関連付けが見つかりません" : command, Text);
        }

        // メニューを開く前に：貼り付けはコピー済みのとき、コピー等はアイテムがあるときだけ有効
        private void cell_CellRightClick(Cell cell, ContextMenuStrip shortcutMenu)
        {
            bool hasItem = itemMap.GetItem(Array.IndexOf(cells, cell)) != null;
            // Paste is enabled only when something has been copied or cut.
            shortcutMenu.Items[Cell.PASTE_MENU_INDEX].Enabled = copiedData != null;
            // Copy, cut, open-path and associated-command need an item; the other menu entries
            // keep their current state.
            foreach (int index in new[] { Cell.COPY_MENU_INDEX, Cell.CUT_MENU_INDEX, Cell.OPEN_PATH_MENU_INDEX, Cell.GET_ASSOCIATE_INDEX })
            {
                shortcutMenu.Items[index].Enabled = hasItem;
            }
        }
    }
}
