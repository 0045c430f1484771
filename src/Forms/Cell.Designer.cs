namespace MyLauncher.Forms
{
    partial class Cell
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.shortcutMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDo = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.itmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.itmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.itmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.itmOpenPath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.itmGetAssociatedCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.mlblNote = new MeasuredLabel();
            this.mlblFace = new MeasuredLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.shortcutMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(26, 58);
            this.picIcon.Margin = new System.Windows.Forms.Padding(0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(64, 64);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 2;
            this.picIcon.TabStop = false;
            // 
            // shortcutMenu
            // 
            this.shortcutMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmEdit,
            this.itmDo,
            this.itmDelete,
            this.itmCopy,
            this.itmCut,
            this.itmPaste,
            this.itmOpenPath,
            this.itmGetAssociatedCommand});
            this.shortcutMenu.Name = "shortcutMenu";
            this.shortcutMenu.Size = new System.Drawing.Size(153, 202);
            this.shortcutMenu.Opening += new System.ComponentModel.CancelEventHandler(this.shortcutMenu_Opening);
            // 
            // itmEdit
            // 
            this.itmEdit.Name = "itmEdit";
            this.itmEdit.Size = new System.Drawing.Size(152, 22);
            this.itmEdit.Text = "編集";
            this.itmEdit.Click += new System.EventHandler(this.itmEdit_Click);
            // 
            // itmDo
            // 
            this.itmDo.Name = "itmDo";
            this.itmDo.Size = new System.Drawing.Size(152, 22);
            this.itmDo.Text = "実行";
            this.itmDo.Click += new System.EventHandler(this.itmDo_Click);
            // 
            // itmDelete
            // 
            this.itmDelete.Name = "itmDelete";
            this.itmDelete.Size = new System.Drawing.Size(152, 22);
            this.itmDelete.Text = "削除";
            this.itmDelete.Click += new System.EventHandler(this.itmDelete_Click);
            // 
            // itmCopy
            // 
            this.itmCopy.Name = "itmCopy";
            this.itmCopy.Size = new System.Drawing.Size(152, 22);
            this.itmCopy.Text = "コピー";
            this.itmCopy.Click += new System.EventHandler(this.itmCopy_Click);
            // 
            // itmCut
            // 
            this.itmCut.Name = "itmCut";
            this.itmCut.Size = new System.Drawing.Size(152, 22);
            this.itmCut.Text = "切り取り";
            this.itmCut.Click += new System.EventHandler(this.itmCut_Click);
            // 
            // itmPaste
            // 
            this.itmPaste.Name = "itmPaste";
            this.itmPaste.Size = new System.Drawing.Size(152, 22);
            this.itmPaste.Text = "貼り付け";
            this.itmPaste.Click += new System.EventHandler(this.itmPaste_Click);
            // 
            // itmOpenPath
            // 
            this.itmOpenPath.Name = "itmOpenPath";
            this.itmOpenPath.Size = new System.Drawing.Size(152, 22);
            this.itmOpenPath.Text = "場所を開く";
            this.itmOpenPath.Click += new System.EventHandler(this.itmOpenPath_Click);
            // 
            // itmGetAssociatedCommand
            // 
            this.itmGetAssociatedCommand.Name = "itmGetAssociatedCommand";
            this.itmGetAssociatedCommand.Size = new System.Drawing.Size(152, 22);
            this.itmGetAssociatedCommand.Text = "関連を取得";
            this.itmGetAssociatedCommand.Click += new System.EventHandler(this.itmGetAssociatedCommand_Click);
            // 
            // mlblNote
            // 
            this.mlblNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mlblNote.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.mlblNote.CausesValidation = false;
            this.mlblNote.Font = new System.Drawing.Font("MS UI Gothic", 1F);
            this.mlblNote.Location = new System.Drawing.Point(25, 131);
            this.mlblNote.Margin = new System.Windows.Forms.Padding(0);
            this.mlblNote.MaxFontSize = 1F;
            this.mlblNote.Name = "mlblNote";
            this.mlblNote.Size = new System.Drawing.Size(27, 12);
            this.mlblNote.TabIndex = 1;
            this.mlblNote.Text = "note";
            this.mlblNote.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mlblFace
            // 
            this.mlblFace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mlblFace.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.mlblFace.CausesValidation = false;
            this.mlblFace.Font = new System.Drawing.Font("MS UI Gothic", 1F);
            this.mlblFace.Location = new System.Drawing.Point(40, 30);
            this.mlblFace.Margin = new System.Windows.Forms.Padding(0);
            this.mlblFace.MaxFontSize = 1F;
            this.mlblFace.Name = "mlblFace";
            this.mlblFace.Size = new System.Drawing.Size(27, 12);
            this.mlblFace.TabIndex = 0;
            this.mlblFace.Text = "face";
            this.mlblFace.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mlblFace.UseMnemonic = false;
            // 
            // Cell
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CausesValidation = false;
            this.ContextMenuStrip = this.shortcutMenu;
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.mlblNote);
            this.Controls.Add(this.mlblFace);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.DoubleBuffered = true;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Cell";
            this.Size = new System.Drawing.Size(104, 164);
            this.MouseEnter += new System.EventHandler(this.Cell_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.Cell_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.shortcutMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MeasuredLabel mlblFace;
        private MeasuredLabel mlblNote;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.ContextMenuStrip shortcutMenu;
        private System.Windows.Forms.ToolStripMenuItem itmEdit;
        private System.Windows.Forms.ToolStripMenuItem itmDo;
        private System.Windows.Forms.ToolStripMenuItem itmDelete;
        private System.Windows.Forms.ToolStripMenuItem itmCut;
        private System.Windows.Forms.ToolStripMenuItem itmPaste;
        private System.Windows.Forms.ToolStripMenuItem itmCopy;
        private System.Windows.Forms.ToolStripMenuItem itmOpenPath;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem itmGetAssociatedCommand;
    }
}
