/*
 * Implements a borderless window's title strip: it paints a rounded border, drags its parent form
 * while the left button is held, and hosts a hide label and a level label. A left press first
 * raises DAndDMoving so a subscriber can veto the drag. Mouse moves then shift the form by the
 * cursor's offset from the press point until release clears the flag. Two context menus report
 * choices outward through events and do not act themselves: the main menu raises
 * ShortcutMenuItemSelected, and the level menu raises CurrentLevelChanged. The level menu is
 * rebuilt from Setting.SystemSetting.LevelCount each time it opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace MyLauncher.Forms
{
    public class TitleBar : UserControl
    {
        public delegate void DAndDMovingEventHandler(object sender, DAndDMovingEventArgs e);
        /// <summary>
        /// Raised on each left press before a drag starts; a handler that sets Cancel on the
        /// arguments keeps the form from moving until the next press.
        /// </summary>
        public event DAndDMovingEventHandler DAndDMoving;

        // タイトルバーを非表示にさせます
        public event Action HideCalled;

        public delegate void CurrentLevelChangedHandler(int level);
        public event CurrentLevelChangedHandler CurrentLevelChanged;

        public delegate void ShortcutMenuItemSelectedHandler(TitleBarShortcutMenuEffect effect);
        public event ShortcutMenuItemSelectedHandler ShortcutMenuItemSelected;

         
        /// <summary>
        /// Menu item that remembers the level number it selects, read back in
        /// levelShortcutMenuItem_MouseUp.
        /// </summary>
        private class LevelItem : ToolStripMenuItem
        {
            public int Level { get; set; }
            public LevelItem(int level)
            {
                Level = level;
            }
        }
        public class TitleItem : ToolStripMenuItem
        {
            public TitleBarShortcutMenuEffect Effect { get; set; }
            public TitleItem(TitleBarShortcutMenuEffect effect)
            {
                Effect = effect;
            }
        }
        

        private const int WM_LBUTTONDOWN = 0x0201;
        private Point mouseDownPoint;       // マウスがダウンされたところの座標
        private bool dAndDMoveFlag;         // 移動を開始して良い判定
        private bool isMoved;               // 移動が行われた

        private const int BRIGHTNESS = 120;
        /// <summary>
        /// Set only through level_changed; used to check the matching level menu item and to
        /// suppress redundant change events.
        /// </summary>
        private int currentLevel;
        private Color drawColor;
        public Color DrawColor
        {
            get { return drawColor; }
            set {
                drawColor = value;

                // コントロール群に描画色を適用
                this.mlblHide.ForeColor = this.drawColor;
                this.mlblLevel.ForeColor = this.drawColor;
                // Alpha 0 makes the level label's background fully transparent so the drawn border
                // shows through.
                this.mlblLevel.BackColor = Color.FromArgb(0, 255, 0, 0);
            }
        }

        public Color BrightColor
        {
            get 
            {
                var col = this.DrawColor;
                // Each channel is lifted by BRIGHTNESS and clamped at 255, with alpha kept: (200,
                // 50, 0) becomes (255, 170, 120).
                var r = Math.Min(col.R + BRIGHTNESS, 0xff);
                var g = Math.Min(col.G + BRIGHTNESS, 0xff);
                var b = Math.Min(col.B + BRIGHTNESS, 0xff);
                return Color.FromArgb(col.A, r, g, b);
            }
        }

        // タイトルバーの中心座標
        public Point Center
        {
            get
            {
                // Right minus half the width, in parent coordinates; with Left 0 and Width 101 the
                // X is 101 - 50 = 51.
                return new Point(this.Right - (this.Width / 2), this.Bottom - (this.Height / 2));
            }
        }
                
        public TitleBar()
        {
            InitializeComponent();

            this.mlblHide.MouseEnter += new EventHandler(mlblHide_MouseEnter);
            this.mlblHide.MouseLeave += new EventHandler(mlblHide_MouseLeave);
            this.mlblHide.Click += new EventHandler(mlblHide_Click);

            // Menu order follows this array, and each caption comes from GetTitle, which indexes
            // by the enum's numeric value.
            var effects = new TitleBarShortcutMenuEffect[]
            {
                TitleBarShortcutMenuEffect.USER_SETTING,
                TitleBarShortcutMenuEffect.COLUMN_SETTING,
                TitleBarShortcutMenuEffect.GROUP_SETTING,
                TitleBarShortcutMenuEffect.FIND,
                TitleBarShortcutMenuEffect.SAVE_THEME,
                TitleBarShortcutMenuEffect.LOAD_THEME,
                TitleBarShortcutMenuEffect.HIDE,
                TitleBarShortcutMenuEffect.QUIT,
            };

            foreach (var effect in effects)
            {
                var item = new TitleItem(effect);
                item.Text = effect.GetTitle();
                // Selection is handled on MouseUp and forwarded as the item's effect through
                // ShortcutMenuItemSelected.
                item.MouseUp += this.TitleItem_MouseUp;

                shortcutMenu.Items.Add(item);
            }
        }

        /// <summary>
        /// タイトルバーの表示更新
        /// </summary>
        public void updateView()
        {
            // Draws the border at once on a temporary Graphics, then Refresh repaints the whole
            // control, which runs OnPaint and draws it again.
            using (Graphics g = this.CreateGraphics())
                this.drawBorder(g);
            this.Refresh();
        }

        #region 各コントロールイベント
        private void mlblHide_Click(object sender, EventArgs e)
        {
            this.HideCalled();
        }

        void mlblHide_MouseLeave(object sender, EventArgs e)
        {
            this.mlblHide.ForeColor = this.DrawColor;
        }

        void mlblHide_MouseEnter(object sender, EventArgs e)
        {
            this.mlblHide.ForeColor = this.BrightColor;
        }
        #endregion


        public void level_changed(int level)
        {
            this.currentLevel = level;
            // Updates the stored level and label only and raises no event, so the owner can call
            // it after handling CurrentLevelChanged without looping.
            this.mlblLevel.Text = level.ToString();
        }


        #region Event Override

        private void drawBorder(Graphics g)
        {
            var setting = Setting.UserSetting;
            if ( setting != null )
            {
                // The pen is built per draw from the current settings and disposed right after;
                // with no user setting nothing is drawn.
                var pen = new Pen(this.DrawColor, setting.BorderWidth);
                // The rounded rectangle is inset by BorderMargin on every side: Width 200 and
                // margin 3 give X 3 and width 194.
                Drawer.DrawRoundRectangle(g,
                    setting.BorderMargin, setting.BorderMargin,
                    this.Width - setting.BorderMargin * 2,
                    this.Height - setting.BorderMargin * 2, 
                    setting.BorderRound,
                    pen);
                pen.Dispose();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            this.drawBorder(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The press point is kept in control coordinates; OnMouseMove measures cursor
                // travel against it.
                mouseDownPoint = e.Location;
                bool canMove = true;

                var args = new DAndDMovingEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta, false);

                // 移動許可を取る
                if (this.DAndDMoving != null && canMove)
                {
                    this.DAndDMoving(this, args);
                    // Any subscriber setting Cancel disables dragging for this whole press.
                    if (args.Cancel)
                    {
                        canMove = false;
                    }
                }

                this.dAndDMoveFlag = canMove;            
                this.isMoved = false;
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// 表示領域をドラッグでウインドウ移動する
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            var form = this.FindForm();
            if (this.dAndDMoveFlag && form != null)
            {
                var location = form.Location;
                // Because the form moves with the cursor, the control stays under it and the
                // offset is measured afresh each time. Pressing at (10, 5) and moving to (14, 5)
                // shifts the form 4 px right, after which the cursor is again near (10, 5).
                location.Offset(new Point(e.X - mouseDownPoint.X, e.Y - mouseDownPoint.Y));
                form.Location = location;
                this.isMoved = true;
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Clearing the flag on release ends the drag, so later moves without a pressed button
            // leave the form in place.
            this.dAndDMoveFlag = false;
            this.isMoved = false;

            base.OnMouseUp(mevent);
        }
        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            this.mlblHide.MaxFontSize = 20;
            var setting = Setting.UserSetting;
            if ( setting != null )
            {
                this.mlblLevel.MaxFontSize = 20;

                // Both labels become squares that fill the height inside the border: Height 30 and
                // BorderMargin 3 give 24 by 24.
                var margin = setting.BorderMargin * 2;
                var measure = this.Height - margin;
                this.mlblHide.Width  = measure;
                this.mlblHide.Height = measure;

                this.mlblLevel.Width  = measure;
                this.mlblLevel.Height = measure;

                this.mlblLevel.Top = Setting.UserSetting.BorderMargin;
            }
        }

        #region 右クリックメニュー

       
        /// <summary>
        /// ショートカットメニュー表示開始時
        /// レベルを動的に変更する
        /// </summary>
        private void shortcutMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Items are rebuilt on every opening, so a changed LevelCount takes effect and earlier
            // check marks are dropped with the old items.
            int levelCount = Setting.SystemSetting.LevelCount;

            this.levelShortcutMenu.Items.Clear();

            // currentLevel must lie in 0 to LevelCount - 1, since the item at that index is
            // checked after the loop; otherwise the indexer throws.
            for (int i = 0; i < levelCount; i++)
            {
                var item = new LevelItem(i);
                item.Text = i.ToString();

                levelShortcutMenu.Items.Add(item);

                // イベント追加
                item.MouseUp += this.levelShortcutMenuItem_MouseUp;
            }

            ((ToolStripMenuItem)levelShortcutMenu.Items[currentLevel]).Checked = true;
        }

        // レベル変更用メニュー
        private void levelShortcutMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            var item = (LevelItem)sender;

            // No event is raised for the level already shown; the label and currentLevel change
            // only when the owner calls level_changed.
            if (this.CurrentLevelChanged != null && currentLevel != item.Level)
            {
                CurrentLevelChanged(item.Level);
            }
        }

        private void mlblLevel_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the level menu at the cursor. The menu is also the label's
            // ContextMenuStrip, so right-click opens it too, and both routes run
            // shortcutMenu_Opening.
            var pos = Cursor.Position;
            levelShortcutMenu.Show(pos);
        }

        private void TitleItem_MouseUp(object sender, MouseEventArgs e)
        {
            var item = (TitleItem)sender;

            if (this.ShortcutMenuItemSelected != null)
            {
                ShortcutMenuItemSelected(item.Effect);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns both ContextMenuStrips, created with it as their container, so
            // disposing it disposes the menus; the labels are disposed with Controls in
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both labels dock right, the level menu is attached to the level label and the main menu
        /// to the whole control, and double buffering reduces flicker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mlblHide = new MeasuredLabel();
            this.mlblLevel = new MeasuredLabel();
            this.levelShortcutMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.shortcutMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // mlblHide
            // 
            this.mlblHide.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.mlblHide.Dock = System.Windows.Forms.DockStyle.Right;
            this.mlblHide.Font = new System.Drawing.Font("メイリオ", 15F);
            this.mlblHide.Location = new System.Drawing.Point(100, 0);
            this.mlblHide.Margin = new System.Windows.Forms.Padding(0, 0, 200, 0);
            this.mlblHide.MaxFontSize = 15F;
            this.mlblHide.Name = "mlblHide";
            this.mlblHide.Size = new System.Drawing.Size(29, 150);
            this.mlblHide.TabIndex = 1;
            this.mlblHide.Text = "_";
            this.mlblHide.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mlblLevel
            // 
            this.mlblLevel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.mlblLevel.ContextMenuStrip = this.levelShortcutMenu;
            this.mlblLevel.Dock = System.Windows.Forms.DockStyle.Right;
            this.mlblLevel.Font = new System.Drawing.Font("MS UI Gothic", 1F);
            this.mlblLevel.ForeColor = System.Drawing.Color.Black;
            this.mlblLevel.Location = new System.Drawing.Point(129, 0);
            this.mlblLevel.MaxFontSize = 1F;
            this.mlblLevel.Name = "mlblLevel";
            this.mlblLevel.Size = new System.Drawing.Size(21, 150);
            this.mlblLevel.TabIndex = 0;
            this.mlblLevel.Text = "0";
            this.mlblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlblLevel.MouseEnter += new System.EventHandler(this.mlblLevel_MouseEnter);
            // 
            // levelShortcutMenu
            // 
            this.levelShortcutMenu.Name = "levelShortcutMenu";
            this.levelShortcutMenu.Size = new System.Drawing.Size(61, 4);
            this.levelShortcutMenu.Opening += new System.ComponentModel.CancelEventHandler(this.shortcutMenu_Opening);
            // 
            // shortcutMenu
            // 
            this.shortcutMenu.Name = "shortcutMenu";
            this.shortcutMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // TitleBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.shortcutMenu;
            this.Controls.Add(this.mlblHide);
            this.Controls.Add(this.mlblLevel);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.DoubleBuffered = true;
            this.Name = "TitleBar";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private MeasuredLabel mlblLevel;
        private MeasuredLabel mlblHide;
        private System.Windows.Forms.ContextMenuStrip levelShortcutMenu;
        private System.Windows.Forms.ContextMenuStrip shortcutMenu;

    }
}
