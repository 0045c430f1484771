/*
 * A rounded, bordered tile that shows two self-fitting labels, a face and a note, with
 * pass-through properties for their text, fonts, colors and layout. Mouse events on the labels are
 * forwarded to the tile, so hovering anywhere on it sets IsFocus, which recolors the text and
 * border with FocusColor and repaints. IsCurrent makes the border dashed and lets an external
 * timer blink the labels through timerBlink_Ticked. The background color is stored privately and
 * painted as a rounded fill while the control itself stays transparent. The context menu's edit
 * item raises TagEditSelect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyLauncher.Forms {
    public class Tag : UserControl {
        private bool isFocus = false;
        private bool isCurrent = false;
        public event EventHandler TagEditSelect;
        public Color BorderColor { get; set; }
        public Color FocusColor { get; set; }
        /// <summary>
        /// drawBack fills with this color, which is assigned through the BackColor override so that
        /// the control's own background stays transparent.
        /// </summary>
        private Color privateBackColor;

        private IContainer components;
        private MeasuredLabel mlblFace;
        private MeasuredLabel mlblNote;
        private ContextMenuStrip shortcutMenu;
        private ToolStripMenuItem itmEdit;

        public bool IsFocus {
            get => isFocus;
            set {
                // The control repaints only on an actual change, so repeated mouse events that set
                // the same value cost nothing.
                if(isFocus != value) {
                    isFocus = value;
                    Refresh();
                }
            }
        }

        public bool IsCurrent {
            get => isCurrent;
            set {
                // Changing IsCurrent in either direction shows both labels, so a tile leaving the
                // current state is never left hidden mid-blink. The setter does not repaint, so
                // the dashed border appears on the next paint.
                if(isCurrent != value) {
                    isCurrent = value;
                    //必ずブリンクスタートの状態でスタートする
                    mlblFace.Visible = true;
                    mlblNote.Visible = true;
                }
            }
        }

        public string TagFace {
            get => mlblFace.Text;
            set => mlblFace.Text = value;
        }

        public Font TagFaceFont {
            get => mlblFace.Font;
            set {
                // MaxFontSize is set first so the label's next fit starts from this size.
                // Assigning the font alone does not refit until the label's text or size changes.
                mlblFace.MaxFontSize = value.Size;
                mlblFace.Font = value;
            }
        }
        public Color TagFaceColor { get; set; }
        public Size TagFaceSize {
            get => mlblFace.Size;
            set => mlblFace.Size = value;
        }
        public int TagFaceWidth {
            get => mlblFace.Width;
            set => mlblFace.Width = value;
        }
        public int TagFaceHeight {
            get => mlblFace.Height;
            set => mlblFace.Height = value;
        }
        public int TagFaceLeft {
            get => mlblFace.Left;
            set => mlblFace.Left = value;
        }
        public int TagFaceTop {
            get => mlblFace.Top;
            set => mlblFace.Top = value;
        }

        public string TagNote {
            get => mlblNote.Text;
            set => mlblNote.Text = value;
        }
        public Font TagNoteFont {
            get => mlblNote.Font;
            set {
                mlblNote.MaxFontSize = value.Size;
                mlblNote.Font = value;
            }
        }
        public Color TagNoteColor { get; set; }
        /// <summary>
        /// Only the setter is overridden. The value goes to privateBackColor, while reading
        /// BackColor still returns the base value, which the constructor sets to Transparent.
        /// </summary>
        public override Color BackColor {
            set => privateBackColor = value;
        }

        public Size TagNoteSize {
            get => mlblNote.Size;
            set => mlblNote.Size = value;
        }
        public int TagNoteWidth {
            get => mlblNote.Width;
            set => mlblNote.Width = value;
        }
        public int TagNoteHeight {
            get => mlblNote.Height;
            set => mlblNote.Height = value;
        }
        public int TagNoteLeft {
            get => mlblNote.Left;
            set => mlblNote.Left = value;
        }
        public int TagNoteTop {
            get => mlblNote.Top;
            set => mlblNote.Top = value;
        }
        //コントロールの中心の座標を返す
        public Point Center => new Point(Right - Width / 2, Bottom - Height / 2);

        public Tag () {
            // This call must run before the loop below, because it creates and adds the two labels
            // that the loop subscribes to.
            InitializeComponent();

            //タグForm上でHoverRectangleを有効にする
            base.BackColor = Color.Transparent;

            //タグ上のChildにマウスカーソルがあっても、今カレントのタグだと判定させる
            MouseEventHandler doubleClickHandler = new MouseEventHandler(child_DoubleClick);
            MouseEventHandler clickHandler = new MouseEventHandler(child_Click);
            EventHandler mouseEnterHandler = new EventHandler(child_MouseEnter);
            EventHandler mouseLeaveHandler = new EventHandler(child_MouseLeave);
            // Forwarded events raise this control's own handlers, including Tag_MouseEnter and
            // Tag_MouseLeave, so entering a label sets IsFocus again. The mouse arguments pass on
            // unchanged, so their coordinates stay relative to the label, not the tile.
            foreach (Control child in Controls) {
                child.MouseEnter += mouseEnterHandler;
                child.MouseLeave += mouseLeaveHandler;
                child.MouseDoubleClick += doubleClickHandler;
                child.MouseClick += clickHandler;
            }
        }

        //サイズは変わってないが見た目が変わったので更新
        public void updateView () {
            // Fill and border are drawn straight onto a temporary Graphics, then Refresh repaints
            // through OnPaint, which draws them once more.
            var g = CreateGraphics();
            drawBack(g);
            drawBorder(g);
            g.Dispose();
            Refresh();
        }
        private void drawBorder (Graphics g) {
            var setting = Setting.UserSetting;
            // A border width below 1 turns the border off entirely.
            if (setting.BorderWidth < 1f) return;

            Pen borderPen = new Pen(isFocus?FocusColor:BorderColor, setting.BorderWidth);
            //カーソルを当てた時で実線表示を変える
            borderPen.DashStyle = isCurrent ? DashStyle.Dash : DashStyle.Solid;
            // The rectangle is inset by BorderMargin on every side; for example, Width 100 with
            // margin 4 gives x 4 and width 92.
            Drawer.DrawRoundRectangle(g, setting.BorderMargin, setting.BorderMargin,
                    Width - setting.BorderMargin * 2, Height - setting.BorderMargin * 2,
                    setting.BorderRound, borderPen);
            borderPen.Dispose();
        }
        private void drawBack (Graphics g) {
            //標準
            var setting = Setting.UserSetting;
                        Brush brush = new SolidBrush(privateBackColor);

            Drawer.DrawRoundFillRectangle(g, setting.BorderMargin, setting.BorderMargin,
                Width - setting.BorderMargin * 2, Height - setting.BorderMargin * 2,
                setting.BorderRound, brush);
            brush.Dispose();
        }

        private void child_DoubleClick (object sender, MouseEventArgs args) {
            OnMouseDoubleClick(args);
        }
        private void child_Click (object sender, MouseEventArgs args) {
            OnMouseClick(args);
        }
        private void child_MouseEnter (object sender, EventArgs args) {
            OnMouseEnter(args);
        }
        private void child_MouseLeave (object sender, EventArgs args) {
            OnMouseLeave(args);
        }

        /// <summary>
        /// Label colors are set here so they follow IsFocus on every repaint. The fill is drawn
        /// before the border so the border stays on top. base.OnPaint is not called, so Paint event
        /// subscribers are not raised.
        /// </summary>
        protected override void OnPaint (PaintEventArgs e) {
            //文字の色を変える
            mlblFace.ForeColor = isFocus?FocusColor:TagFaceColor;
            mlblNote.ForeColor = isFocus ? FocusColor : TagNoteColor;


            drawBack(e.Graphics);
            drawBorder(e.Graphics);
        }

        private void Tag_MouseEnter (object sender, EventArgs e) {
            IsFocus = true;
        }

        private void Tag_MouseLeave (object sender, EventArgs e) {
            IsFocus = false;
        }

        public void timerBlink_Ticked (object sender, EventArgs e) {
            // The method does nothing unless IsCurrent is true. Both labels flip together, and the
            // IsCurrent setter keeps them in step by making both visible.
            if (!isCurrent) return;

            mlblNote.Visible = !mlblNote.Visible;
            mlblFace.Visible = !mlblFace.Visible;
        }

        private void itmEdit_Click (object sender, EventArgs e) {
            // TagEditSelect is invoked directly, so a handler must be attached before the menu
            // item is clicked.
            TagEditSelect(this, e);
        }

        //クリーンアップ
        protected override void Dispose (bool disposing) {
            // components holds the context menu, so disposing it also disposes shortcutMenu.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //プロジェクトコードの自動生成
        private void InitializeComponent () {
            this.components = new System.ComponentModel.Container();
            this.mlblNote = new MeasuredLabel();
            this.mlblFace = new MeasuredLabel();
            // Passing components as the container ties this menu's disposal to Dispose above.
            this.shortcutMenu = new ContextMenuStrip(this.components);
            this.itmEdit = new ToolStripMenuItem();
            this.shortcutMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // mlblNote
            //
            this.mlblNote.BackColor = Color.FromArgb(0, 0, 0, 0);
            // Both labels start at 1pt with MaxFontSize 1, so they can fit only within 1pt until
            // TagFaceFont or TagNoteFont supplies a larger size.
            this.mlblNote.Font = new Font("MS UI Gothic", 1F);
            this.mlblNote.Location = new Point(41, 109);
            this.mlblNote.Margin = new Padding(0);
            this.mlblNote.MaxFontSize = 1F;
            this.mlblNote.Name = "mlblNote";
            this.mlblNote.Size = new Size(100, 23);
            this.mlblNote.TabIndex = 1;
            this.mlblNote.Text = "Note";
            this.mlblNote.TextAlign = ContentAlignment.TopCenter;
            //
            // mlblFace
            //
            this.mlblFace.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.mlblFace.Font = new Font("MS UI Gothic", 1F);
            this.mlblFace.Location = new Point(52, 45);
            this.mlblFace.Margin = new Padding(0);
            this.mlblFace.MaxFontSize = 1F;
            this.mlblFace.Name = "mlblFace";
            this.mlblFace.Size = new Size(100, 23);
            this.mlblFace.TabIndex = 0;
            this.mlblFace.Text = "Face";
            this.mlblFace.TextAlign = ContentAlignment.BottomCenter;
            //
            // shortcutMenu
            //
            this.shortcutMenu.Items.AddRange(new ToolStripItem[] { this.itmEdit });
            this.shortcutMenu.Name = "shortcutMenu";
            this.shortcutMenu.Size = new Size(153, 48);
            //
            // itmEdit
            //
            this.itmEdit.Name = "itmEdit";
            this.itmEdit.Size = new Size(152, 22);
            this.itmEdit.Text = "タイトルの編集";
            this.itmEdit.Click += new EventHandler(this.itmEdit_Click);
            //
            // Tag
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ContextMenuStrip = this.shortcutMenu;
            this.Controls.Add(this.mlblNote);
            this.Controls.Add(this.mlblFace);
            this.Cursor = Cursors.Arrow;
            // Double buffering limits flicker from the Refresh calls on each focus change.
            this.DoubleBuffered = true;
            this.Name = "Tag";
            // With the forwarding set up in the constructor, these handlers also fire when the
            // cursor enters or leaves either label.
            this.MouseEnter += new EventHandler(this.Tag_MouseEnter);
            this.MouseLeave += new EventHandler(this.Tag_MouseLeave);
            // ResumeLayout(false) ends the batch without forcing an immediate layout pass.
            this.shortcutMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
