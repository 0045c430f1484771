/*
 * A WinForms user control that shows one launcher cell: an icon picture box above a face label and
 * a note label. Its public properties mostly forward text, font, size and position to those child
 * controls, and the icon can be read or set as PNG bytes or as an Icon. Clicks, enters and leaves
 * on the children are forwarded to the cell's own handlers, so the three controls act as one
 * surface; clicks go through a DoubleClickWatcher whose SingleClickDecided is turned into the
 * SingleClick event. Hovering makes the cell current, which raises CellSetCurrent and repaints the
 * border and labels in CurrentColor. Each context menu item only raises an event carrying this
 * cell, so the owner does the real work.
 */
using MyLauncher.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MyLauncher.Forms
{
    // セルのユーザーコントロール
    public partial class Cell : UserControl
    {
        // コンテキストメニューのインデックス
        public const int COPY_MENU_INDEX = 3;

        /// <summary>
        /// These indexes follow the order items are added to shortcutMenu (edit 0, do 1, delete 2,
        /// copy 3, cut 4, paste 5, open path 6, associated command 7), so a CellRightClick handler
        /// can reach an item by position; reordering the menu means changing them.
        /// </summary>
        public const int CUT_MENU_INDEX = 4;

        public const int PASTE_MENU_INDEX = 5;

        public const int OPEN_PATH_MENU_INDEX = 6;

        public const int GET_ASSOCIATE_INDEX = 7;

        /// <summary>
        /// Used by events that need only the cell and no event args.
        /// </summary>
        public delegate void CellEventHandler(Cell cell);

        /// <summary>
        /// Hands the handler the menu itself so it can change its items just before it shows.
        /// </summary>
        public delegate void CellRightClickEventHandler(Cell cell, ContextMenuStrip shortcutMenu);

        // 編集メニューが選択された時のイベントハンドラ
        public event EventHandler CellEditSelect;

        // 実行メニューが選択された時のイベントハンドラ
        public event EventHandler CellDoSelect;

        // 削除メニューが選択された時のイベントハンドラ
        public event EventHandler CellDeleteSelect;

        // コピーメニューが選択された時のイベントハンドラ
        public event EventHandler CellCopySelect;

        // 切り取りメニューが選択された時のイベントハンドラ
        public event EventHandler CellCutSelect;

        // 貼り付けメニューが選択された時のイベントハンドラ
        public event EventHandler CellPasteSelect;

        // 場所を開くメニューが選択された時のイベントハンドラ
        public event EventHandler CellOpenPathSelect;

        // クリックイベント（シングルクリック＋ダブルクリック）
        public event MouseEventHandler SingleClick;

        // セルが右クリックされた時のイベントハンドラ
        public event CellRightClickEventHandler CellRightClick;

        // セルが現在選択された時のイベントハンドラ
        public event CellEventHandler CellSetCurrent;

        // 関連を取得メニューが選択された時のイベントハンドラ
        public event CellEventHandler CellGetAssociatedCommandSelect;

        /// <summary>
        /// Pen color of the border while the cell is not current; while current, CurrentColor is
        /// used for the border and both labels.
        /// </summary>
        public Color BorderColor { get; set; }

        public Color CurrentColor { get; set; }

        /// <summary>
        /// OnPaint reads this field directly rather than the property.
        /// </summary>
        private bool isCurrent = false;

        public bool IsCurrent
        {
            get
            {
                return isCurrent;
            }
            set
            {
                // Setting the same value returns here, so repeated enters raise neither
                // CellSetCurrent nor a repaint.
                if (isCurrent == value)
                    return;
                isCurrent = value;
                // CellSetCurrent is raised only when the cell becomes current, not when it stops
                // being current.
                if (value)
                    CellSetCurrent(this);
                // Refresh repaints at once, so OnPaint applies the new border and label colors.
                this.Refresh();
            }
        }

        public string CellFace
        {
            get
            {
                return mlblFace.Text;
            }
            set
            {
                mlblFace.Text = value;
            }
        }

        public Font CellFaceFont
        {
            get
            {
                return mlblFace.Font;
            }
            set
            {
                // The given size also becomes the label's MaxFontSize; a null value throws here
                // before the label changes.
                mlblFace.MaxFontSize = value.Size;
                mlblFace.Font = value;
            }
        }

        /// <summary>
        /// Read by OnPaint only while the cell is not current, so a new color shows after the next
        /// repaint.
        /// </summary>
        public Color CellFaceColor { get; set; }

        public Size CellFaceSize
        {
            get
            {
                return mlblFace.Size;
            }
            set
            {
                mlblFace.Size = value;
            }
        }

        public int CellFaceWidth
        {
            get
            {
                return mlblFace.Width;
            }
            set
            {
                mlblFace.Width = value;
            }
        }

        public int CellFaceHeight
        {
            get
            {
                return mlblFace.Height;
            }
            set
            {
                mlblFace.Height = value;
            }
        }

        public int CellFaceLeft
        {
            get
            {
                return mlblFace.Left;
            }
            set
            {
                mlblFace.Left = value;
            }
        }

        public int CellFaceTop
        {
            get
            {
                return mlblFace.Top;
            }
            set
            {
                mlblFace.Top = value;
            }
        }

        public int CellIconLeft
        {
            get
            {
                return picIcon.Left;
            }
            set
            {
                picIcon.Left = value;
            }
        }

        public int CellIconTop
        {
            get
            {
                return picIcon.Top;
            }
            set
            {
                picIcon.Top = value;
            }
        }

        public int CellIconWidth
        {
            get
            {
                return picIcon.Width;
            }
            set
            {
                picIcon.Width = value;
            }
        }

        public int CellIconHeight
        {
            get
            {
                return picIcon.Height;
            }
            set
            {
                picIcon.Height = value;
            }
        }

        public string CellNote
        {
            get
            {
                return mlblNote.Text;
            }
            set
            {
                mlblNote.Text = value;
            }
        }

        public Font CellNoteFont
        {
            get
            {
                return mlblNote.Font;
            }
            set
            {
                mlblNote.MaxFontSize = value.Size;
                mlblNote.Font = value;
            }
        }

        /// <summary>
        /// Same as CellFaceColor, for the note label.
        /// </summary>
        public Color CellNoteColor { get; set; }

        public Size CellNoteSize
        {
            get
            {
                return mlblNote.Size;
            }
            set
            {
                mlblNote.Size = value;
            }
        }

        public int CellNoteWidth
        {
            get
            {
                return mlblNote.Width;
            }
            set
            {
                mlblNote.Width = value;
            }
        }

        public int CellNoteHeight
        {
            get
            {
                return mlblNote.Height;
            }
            set
            {
                mlblNote.Height = value;
            }
        }

        public int CellNoteLeft
        {
            get
            {
                return mlblNote.Left;
            }
            set
            {
                mlblNote.Left = value;
            }
        }

        public int CellNoteTop
        {
            get
            {
                return mlblNote.Top;
            }
            set
            {
                mlblNote.Top = value;
            }
        }

        /// <summary>
        /// Midpoint in the parent's coordinates, e.g. Left 100 and Width 104 give Right 204 and 204
        /// - 52 = 152 as X.
        /// </summary>
        public Point Center
        {
            get
            {
                return new Point(Right - (Width / 2), Bottom - (Height / 2));
            }
        }

        /// <summary>
        /// The getter encodes the current image as PNG into a new array; the setter decodes bytes
        /// into a new Bitmap, and null clears the image.
        /// </summary>
        public byte[] CellIconBytes
        {
            get
            {
                MemoryStream ms = new MemoryStream();
                picIcon.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
            set
            {
                if (value == null)
                {
                    picIcon.Image = null;
                    return;
                }

                // The MemoryStream is not disposed because a Bitmap built from a stream needs that
                // stream to stay open for the bitmap's lifetime.
                picIcon.Image = new Bitmap(new MemoryStream(value));
            }
        }

        /// <summary>
        /// Frees the icon handle that GetHicon creates in the CellIcon getter.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        public Icon CellIcon
        {
            get
            {
                // Icon.FromHandle does not own the handle, so the icon is copied and, on Windows,
                // the handle destroyed.
                IntPtr hIcon = ((Bitmap)picIcon.Image).GetHicon();
                Icon icon = (Icon)Icon.FromHandle(hIcon).Clone();
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    DestroyIcon(hIcon);
                return icon;
            }
            set
            {
                if (value == null)
                {
                    picIcon.Image = null;
                    return;
                }

                // Only a bitmap copy of the icon is kept; the Icon passed in is not stored.
                picIcon.Image = value.ToBitmap();
            }
        }

        /// <summary>
        /// One watcher per cell: every click, direct or forwarded from a child, starts it and every
        /// double click stops it; its SingleClickDecided is the only source of SingleClick.
        /// </summary>
        private DoubleClickWatcher watcher = new DoubleClickWatcher();

        public Cell()
        {
            InitializeComponent();
            // A transparent background lets the parent show through around the drawn border.
            this.BackColor = Color.Transparent;

            MouseEventHandler doubleClick = new MouseEventHandler(child_DoubleClick);
            MouseEventHandler click = new MouseEventHandler(child_Click);
            EventHandler mouseEnter = new EventHandler(child_MouseEnter);
            EventHandler mouseLeave = new EventHandler(child_MouseLeave);

            // Only the children present after InitializeComponent (the icon and the two labels)
            // get these forwarding handlers; controls added later would not forward.
            foreach (Control child in Controls)
            {
                child.MouseDoubleClick += doubleClick;
                child.MouseClick += click;
                child.MouseEnter += mouseEnter;
                child.MouseLeave += mouseLeave;
            }
            watcher.SingleClickDecided += singleClickDecided;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The system double-click time and these args go to the watcher, which reports back
            // through SingleClickDecided with the args that singleClickDecided passes on.
            watcher.StartWatch(SystemInformation.DoubleClickTime, e);

            base.OnMouseClick(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // Stopping here lets a double click end the wait started by its first click.
            watcher.StopWatch();

            base.OnMouseDoubleClick(e);
        }

        private void singleClickDecided(object sender, MouseEventArgs args)
        {
            // SingleClick may have no subscribers, so it is checked for null before raising.
            if (SingleClick != null)
                SingleClick(this, args);
        }

        /// <summary>
        /// Disposes the icon before dropping it and puts the no-setting text from SystemSetting in
        /// the note; the face text is left as it is.
        /// </summary>
        public void ClearData()
        {
            // 現在設定されているアイコンのオブジェクトをDispose
            if (picIcon.Image != null)
            {
                picIcon.Image.Dispose();
                picIcon.Image = null;
            }

            SystemSetting systemSetting = new SystemSetting();
            mlblNote.Text = systemSetting.NoSetString;
        }

        /// <summary>
        /// Draws the border at once on a temporary Graphics, then Refresh repaints through OnPaint,
        /// which draws the border again.
        /// </summary>
        public void updateView()
        {
            using (Graphics g = this.CreateGraphics())
                drawBorder(g);
            this.Refresh();
        }

        // 枠を描く
        private void drawBorder(Graphics g)
        {
            // Width, margin and corner radius are read from Setting.UserSetting at every draw, so
            // changed settings show on the next repaint.
            UserSetting userSetting = Setting.UserSetting;
            float border = userSetting.BorderWidth;
            // 線の太さが0のときは何もしない
            if (border < 1)
                return;

            Pen pen = new Pen((IsCurrent) ? CurrentColor : BorderColor, border);
            int limit = userSetting.BorderMargin;
            // The margin is cut from every side, e.g. margin 4 on a 104x164 cell draws from (4,4)
            // with size 96x156.
            Drawer.DrawRoundRectangle(g, 
                limit, 
                limit, 
                this.Width - (limit * 2), 
                this.Height - (limit * 2), 
                userSetting.BorderRound, 
                pen);
            pen.Dispose();
        }

        // 子供がダブルクリックされたときのイベントハンドラ
        private void child_DoubleClick(object sender, MouseEventArgs args)
        {
            // Going through the cell's own override lets the watcher see the child's double click;
            // the args keep the child's coordinates, not the cell's.
            OnMouseDoubleClick(args);
        }

        // 子供がクリックされた時のイベントハンドラ
        private void child_Click(object seder, MouseEventArgs args)
        {
            // Same forwarding for single clicks, so they start the watcher like clicks on the cell
            // itself.
            OnMouseClick(args);
        }

        // 子供にマウスが入ってきたとき
        private void child_MouseEnter(object sender, EventArgs args)
        {
            // Each entered child gets the note as its own tooltip, since the cell's tooltip is set
            // only on the cell.
            toolTip.SetToolTip((Control)sender, CellNote);

            // イベントを親に伝える
            this.OnMouseEnter(args);
        }

        // 子供からマウスが出ていったとき
        private void child_MouseLeave(object sender, EventArgs args)
        {
            // イベントを親に伝える
            this.OnMouseLeave(args);
        }

        // OnPaintイベントハンドラ
        protected override void OnPaint(PaintEventArgs e)
        {
            // Colors are chosen at paint time from isCurrent, so the labels switch together with
            // the border.
            this.mlblFace.ForeColor = (this.isCurrent) ? this.CurrentColor : this.CellFaceColor;
            this.mlblNote.ForeColor = (this.isCurrent) ? this.CurrentColor : this.CellNoteColor;

            // Draws the border on the paint Graphics, in CurrentColor or BorderColor by the same
            // isCurrent check.
            drawBorder(e.Graphics);
        }

        // マウスが入ってきたとき
        private void Cell_MouseEnter(object sender, EventArgs e)
        {
            // Reached for the cell itself and, through child_MouseEnter, for its children, so
            // hovering any part makes the cell current.
            this.IsCurrent = true;
            toolTip.SetToolTip(this, this.mlblNote.Text);
        }

        // マウスが出ていったとき
        private void Cell_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the cell or, through child_MouseLeave, a child clears the current state and
            // repaints.
            this.IsCurrent = false;
        }

        // 編集メニューが選択された時のイベントハンドラ
        private void itmEdit_Click(object sender, EventArgs e)
        {
            // Passes the cell as sender so the owner knows which cell's menu was used; the other
            // menu handlers below do the same.
            this.CellEditSelect(this, e);
        }

        // 実行メニューが選択された時のイベントハンドラ
        private void itmDo_Click(object sender, EventArgs e)
        {
            this.CellDoSelect(this, e);
        }

        // 削除メニューが選択された時のイベントハンドラ
        private void itmDelete_Click(object sender, EventArgs e)
        {
            this.CellDeleteSelect(this, e);
        }

        // 切り取りメニューが選択された時のイベントハンドラ
        private void itmCut_Click(object sender, EventArgs e)
        {
            this.CellCutSelect(this, e);
        }

        // 貼り付けメニューが選択された時のイベントハンドラ
        private void itmPaste_Click(object sender, EventArgs e)
        {
            this.CellPasteSelect(this, e);
        }

        private void shortcutMenu_Opening(object sender, CancelEventArgs e)
        {
            // Opening is raised before the menu shows, so the CellRightClick handler can adjust
            // this cell's items first.
            CellRightClick(this, shortcutMenu);
        }

        // コピーメニューが選択された時のイベントハンドラ
        private void itmCopy_Click(object sender, EventArgs e)
        {
            CellCopySelect(this, e);
        }

        // 場所を開くメニューが選択された時のイベントハンドラ
        private void itmOpenPath_Click(object sender, EventArgs e)
        {
            this.CellOpenPathSelect(this, e);
        }

        // 関連を取得メニューが選択された時のイベントハンドラ
        private void itmGetAssociatedCommand_Click(object sender, EventArgs e)
        {
            // Unlike the other menu events, this one uses CellEventHandler and passes only the
            // cell.
            CellGetAssociatedCommandSelect(this);
        }
    }
}
