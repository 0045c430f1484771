namespace MyLauncher.Forms
{
    partial class FrmUserSetting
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
            this.label1 = new System.Windows.Forms.Label();
            this.numBorderWidth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numBorderRound = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numBorderMargin = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTagFaceFont = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTagNoteFont = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCellFaceFont = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCellNoteFont = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.numOpacity = new System.Windows.Forms.NumericUpDown();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.chkSoundEffect = new System.Windows.Forms.CheckBox();
            this.chkDesktopDoubleClick = new System.Windows.Forms.CheckBox();
            this.chkMouseMiddleButton = new System.Windows.Forms.CheckBox();
            this.chkAnimation = new System.Windows.Forms.CheckBox();
            this.grpShowKey = new MyLauncher.Forms.RadioGroupBox();
            this.rdoShowKeyShift = new System.Windows.Forms.RadioButton();
            this.rdoShowKeyCtrl = new System.Windows.Forms.RadioButton();
            this.rdoShowKeyXfer = new System.Windows.Forms.RadioButton();
            this.grpHideKey = new MyLauncher.Forms.RadioGroupBox();
            this.rdoHideKeyEsc = new System.Windows.Forms.RadioButton();
            this.rdoHideKeySpace = new System.Windows.Forms.RadioButton();
            this.grpShowPosition = new MyLauncher.Forms.RadioGroupBox();
            this.rdoMouseCursor = new System.Windows.Forms.RadioButton();
            this.rdoScreenCenter = new System.Windows.Forms.RadioButton();
            this.rdoLastPosition = new System.Windows.Forms.RadioButton();
            this.grpFirstShowGroup = new MyLauncher.Forms.RadioGroupBox();
            this.rdoLastShown = new System.Windows.Forms.RadioButton();
            this.rdoFixed = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.numFixedLevel = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numFixedColumn = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dlgFont = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numBorderWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBorderRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBorderMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFixedLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFixedColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Text = "枠線の太さ:";
            this.label1.Name = "label1";
            // 
            // numBorderWidth
            // 
            this.numBorderWidth.Location = new System.Drawing.Point(110, 12);
            this.numBorderWidth.Size = new System.Drawing.Size(70, 25);
            this.numBorderWidth.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numBorderWidth.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numBorderWidth.DecimalPlaces = 1;
            this.numBorderWidth.Name = "numBorderWidth";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 16);
            this.label2.Text = "角の丸み:";
            this.label2.Name = "label2";
            // 
            // numBorderRound
            // 
            this.numBorderRound.Location = new System.Drawing.Point(290, 12);
            this.numBorderRound.Size = new System.Drawing.Size(70, 25);
            this.numBorderRound.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numBorderRound.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numBorderRound.DecimalPlaces = 1;
            this.numBorderRound.Name = "numBorderRound";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 16);
            this.label3.Text = "余白:";
            this.label3.Name = "label3";
            // 
            // numBorderMargin
            // 
            this.numBorderMargin.Location = new System.Drawing.Point(440, 12);
            this.numBorderMargin.Size = new System.Drawing.Size(70, 25);
            this.numBorderMargin.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numBorderMargin.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numBorderMargin.Name = "numBorderMargin";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 52);
            this.label4.Text = "タグの文字:";
            this.label4.Name = "label4";
            // 
            // btnTagFaceFont
            // 
            this.btnTagFaceFont.Location = new System.Drawing.Point(110, 48);
            this.btnTagFaceFont.Size = new System.Drawing.Size(400, 28);
            this.btnTagFaceFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnTagFaceFont.Name = "btnTagFaceFont";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 86);
            this.label5.Text = "タグのタイトル:";
            this.label5.Name = "label5";
            // 
            // btnTagNoteFont
            // 
            this.btnTagNoteFont.Location = new System.Drawing.Point(110, 82);
            this.btnTagNoteFont.Size = new System.Drawing.Size(400, 28);
            this.btnTagNoteFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnTagNoteFont.Name = "btnTagNoteFont";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 120);
            this.label6.Text = "セルの文字:";
            this.label6.Name = "label6";
            // 
            // btnCellFaceFont
            // 
            this.btnCellFaceFont.Location = new System.Drawing.Point(110, 116);
            this.btnCellFaceFont.Size = new System.Drawing.Size(400, 28);
            this.btnCellFaceFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnCellFaceFont.Name = "btnCellFaceFont";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 154);
            this.label7.Text = "セルのノート:";
            this.label7.Name = "label7";
            // 
            // btnCellNoteFont
            // 
            this.btnCellNoteFont.Location = new System.Drawing.Point(110, 150);
            this.btnCellNoteFont.Size = new System.Drawing.Size(400, 28);
            this.btnCellNoteFont.Click += new System.EventHandler(this.btnFont_Click);
            this.btnCellNoteFont.Name = "btnCellNoteFont";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 188);
            this.label8.Text = "不透明度(%):";
            this.label8.Name = "label8";
            // 
            // numOpacity
            // 
            this.numOpacity.Location = new System.Drawing.Point(110, 184);
            this.numOpacity.Size = new System.Drawing.Size(70, 25);
            this.numOpacity.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numOpacity.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numOpacity.Name = "numOpacity";
            // 
            // chkTopMost
            // 
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Location = new System.Drawing.Point(12, 218);
            this.chkTopMost.Text = "最前面に表示";
            this.chkTopMost.Name = "chkTopMost";
            // 
            // chkSoundEffect
            // 
            this.chkSoundEffect.AutoSize = true;
            this.chkSoundEffect.Location = new System.Drawing.Point(272, 218);
            this.chkSoundEffect.Text = "表示時に音を鳴らす";
            this.chkSoundEffect.Name = "chkSoundEffect";
            // 
            // chkDesktopDoubleClick
            // 
            this.chkDesktopDoubleClick.AutoSize = true;
            this.chkDesktopDoubleClick.Location = new System.Drawing.Point(12, 246);
            this.chkDesktopDoubleClick.Text = "デスクトップのダブルクリックで表示";
            this.chkDesktopDoubleClick.Name = "chkDesktopDoubleClick";
            // 
            // chkMouseMiddleButton
            // 
            this.chkMouseMiddleButton.AutoSize = true;
            this.chkMouseMiddleButton.Location = new System.Drawing.Point(272, 246);
            this.chkMouseMiddleButton.Text = "マウスの中ボタンで表示";
            this.chkMouseMiddleButton.Name = "chkMouseMiddleButton";
            // 
            // chkAnimation
            // 
            this.chkAnimation.AutoSize = true;
            this.chkAnimation.Location = new System.Drawing.Point(12, 274);
            this.chkAnimation.Text = "フェードインで表示";
            this.chkAnimation.Name = "chkAnimation";
            // 
            // grpShowKey
            // 
            this.grpShowKey.Location = new System.Drawing.Point(12, 308);
            this.grpShowKey.Size = new System.Drawing.Size(250, 112);
            this.grpShowKey.Text = "表示キー";
            this.grpShowKey.Name = "grpShowKey";
            this.grpShowKey.Controls.Add(this.rdoShowKeyShift);
            this.grpShowKey.Controls.Add(this.rdoShowKeyCtrl);
            this.grpShowKey.Controls.Add(this.rdoShowKeyXfer);
            // 
            // rdoShowKeyShift
            // 
            this.rdoShowKeyShift.AutoSize = true;
            this.rdoShowKeyShift.Location = new System.Drawing.Point(12, 22);
            this.rdoShowKeyShift.Tag = MyLauncher.ShowKey.KEY_BOTH_SHIFT;
            this.rdoShowKeyShift.Text = "左右のShift";
            this.rdoShowKeyShift.Name = "rdoShowKeyShift";
            // 
            // rdoShowKeyCtrl
            // 
            this.rdoShowKeyCtrl.AutoSize = true;
            this.rdoShowKeyCtrl.Location = new System.Drawing.Point(12, 50);
            this.rdoShowKeyCtrl.Tag = MyLauncher.ShowKey.KEY_BOTH_CTRL;
            this.rdoShowKeyCtrl.Text = "左右のCtrl";
            this.rdoShowKeyCtrl.Name = "rdoShowKeyCtrl";
            // 
            // rdoShowKeyXfer
            // 
            this.rdoShowKeyXfer.AutoSize = true;
            this.rdoShowKeyXfer.Location = new System.Drawing.Point(12, 78);
            this.rdoShowKeyXfer.Tag = MyLauncher.ShowKey.KEY_XFER;
            this.rdoShowKeyXfer.Text = "無変換と変換";
            this.rdoShowKeyXfer.Name = "rdoShowKeyXfer";
            // 
            // grpHideKey
            // 
            this.grpHideKey.Location = new System.Drawing.Point(272, 308);
            this.grpHideKey.Size = new System.Drawing.Size(250, 112);
            this.grpHideKey.Text = "非表示キー";
            this.grpHideKey.Name = "grpHideKey";
            this.grpHideKey.Controls.Add(this.rdoHideKeyEsc);
            this.grpHideKey.Controls.Add(this.rdoHideKeySpace);
            // 
            // rdoHideKeyEsc
            // 
            this.rdoHideKeyEsc.AutoSize = true;
            this.rdoHideKeyEsc.Location = new System.Drawing.Point(12, 22);
            this.rdoHideKeyEsc.Tag = MyLauncher.HideKey.KEY_ESC;
            this.rdoHideKeyEsc.Text = "Esc";
            this.rdoHideKeyEsc.Name = "rdoHideKeyEsc";
            // 
            // rdoHideKeySpace
            // 
            this.rdoHideKeySpace.AutoSize = true;
            this.rdoHideKeySpace.Location = new System.Drawing.Point(12, 50);
            this.rdoHideKeySpace.Tag = MyLauncher.HideKey.KEY_SPACE;
            this.rdoHideKeySpace.Text = "Space";
            this.rdoHideKeySpace.Name = "rdoHideKeySpace";
            // 
            // grpShowPosition
            // 
            this.grpShowPosition.Location = new System.Drawing.Point(12, 428);
            this.grpShowPosition.Size = new System.Drawing.Size(250, 112);
            this.grpShowPosition.Text = "表示位置";
            this.grpShowPosition.Name = "grpShowPosition";
            this.grpShowPosition.Controls.Add(this.rdoMouseCursor);
            this.grpShowPosition.Controls.Add(this.rdoScreenCenter);
            this.grpShowPosition.Controls.Add(this.rdoLastPosition);
            // 
            // rdoMouseCursor
            // 
            this.rdoMouseCursor.AutoSize = true;
            this.rdoMouseCursor.Location = new System.Drawing.Point(12, 22);
            this.rdoMouseCursor.Tag = MyLauncher.ShowPosition.MOUSE_CURSOR;
            this.rdoMouseCursor.Text = "マウスの位置";
            this.rdoMouseCursor.Name = "rdoMouseCursor";
            // 
            // rdoScreenCenter
            // 
            this.rdoScreenCenter.AutoSize = true;
            this.rdoScreenCenter.Location = new System.Drawing.Point(12, 50);
            this.rdoScreenCenter.Tag = MyLauncher.ShowPosition.SCREEN_CENTER;
            this.rdoScreenCenter.Text = "画面の中央";
            this.rdoScreenCenter.Name = "rdoScreenCenter";
            // 
            // rdoLastPosition
            // 
            this.rdoLastPosition.AutoSize = true;
            this.rdoLastPosition.Location = new System.Drawing.Point(12, 78);
            this.rdoLastPosition.Tag = MyLauncher.ShowPosition.LAST_POSITION;
            this.rdoLastPosition.Text = "前回の位置";
            this.rdoLastPosition.Name = "rdoLastPosition";
            // 
            // grpFirstShowGroup
            // 
            this.grpFirstShowGroup.Location = new System.Drawing.Point(272, 428);
            this.grpFirstShowGroup.Size = new System.Drawing.Size(250, 112);
            this.grpFirstShowGroup.Text = "最初に開くグループ";
            this.grpFirstShowGroup.Name = "grpFirstShowGroup";
            this.grpFirstShowGroup.Controls.Add(this.rdoLastShown);
            this.grpFirstShowGroup.Controls.Add(this.rdoFixed);
            // 
            // rdoLastShown
            // 
            this.rdoLastShown.AutoSize = true;
            this.rdoLastShown.Location = new System.Drawing.Point(12, 22);
            this.rdoLastShown.Tag = MyLauncher.FirstShowGroupType.LAST_SHOWN;
            this.rdoLastShown.Text = "前回のレベルと列";
            this.rdoLastShown.Name = "rdoLastShown";
            // 
            // rdoFixed
            // 
            this.rdoFixed.AutoSize = true;
            this.rdoFixed.Location = new System.Drawing.Point(12, 50);
            this.rdoFixed.Tag = MyLauncher.FirstShowGroupType.FIXED;
            this.rdoFixed.Text = "固定のレベルと列";
            this.rdoFixed.Name = "rdoFixed";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 552);
            this.label9.Text = "固定のレベル:";
            this.label9.Name = "label9";
            // 
            // numFixedLevel
            // 
            this.numFixedLevel.Location = new System.Drawing.Point(110, 548);
            this.numFixedLevel.Size = new System.Drawing.Size(70, 25);
            this.numFixedLevel.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numFixedLevel.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numFixedLevel.Name = "numFixedLevel";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(200, 552);
            this.label10.Text = "固定の列:";
            this.label10.Name = "label10";
            // 
            // numFixedColumn
            // 
            this.numFixedColumn.Location = new System.Drawing.Point(290, 548);
            this.numFixedColumn.Size = new System.Drawing.Size(70, 25);
            this.numFixedColumn.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numFixedColumn.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numFixedColumn.Name = "numFixedColumn";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(330, 588);
            this.btnOk.Size = new System.Drawing.Size(87, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(423, 588);
            this.btnCancel.Size = new System.Drawing.Size(87, 30);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Name = "btnCancel";
            // 
            // FrmUserSetting
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(526, 630);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numBorderWidth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numBorderRound);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numBorderMargin);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnTagFaceFont);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnTagNoteFont);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnCellFaceFont);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnCellNoteFont);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numOpacity);
            this.Controls.Add(this.chkTopMost);
            this.Controls.Add(this.chkSoundEffect);
            this.Controls.Add(this.chkDesktopDoubleClick);
            this.Controls.Add(this.chkMouseMiddleButton);
            this.Controls.Add(this.chkAnimation);
            this.Controls.Add(this.grpShowKey);
            this.Controls.Add(this.grpHideKey);
            this.Controls.Add(this.grpShowPosition);
            this.Controls.Add(this.grpFirstShowGroup);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numFixedLevel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numFixedColumn);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmUserSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "全体設定";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numBorderWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBorderRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBorderMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFixedLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFixedColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numBorderWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numBorderRound;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numBorderMargin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnTagFaceFont;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnTagNoteFont;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnCellFaceFont;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnCellNoteFont;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numOpacity;
        private System.Windows.Forms.CheckBox chkTopMost;
        private System.Windows.Forms.CheckBox chkSoundEffect;
        private System.Windows.Forms.CheckBox chkDesktopDoubleClick;
        private System.Windows.Forms.CheckBox chkMouseMiddleButton;
        private System.Windows.Forms.CheckBox chkAnimation;
        private MyLauncher.Forms.RadioGroupBox grpShowKey;
        private System.Windows.Forms.RadioButton rdoShowKeyShift;
        private System.Windows.Forms.RadioButton rdoShowKeyCtrl;
        private System.Windows.Forms.RadioButton rdoShowKeyXfer;
        private MyLauncher.Forms.RadioGroupBox grpHideKey;
        private System.Windows.Forms.RadioButton rdoHideKeyEsc;
        private System.Windows.Forms.RadioButton rdoHideKeySpace;
        private MyLauncher.Forms.RadioGroupBox grpShowPosition;
        private System.Windows.Forms.RadioButton rdoMouseCursor;
        private System.Windows.Forms.RadioButton rdoScreenCenter;
        private System.Windows.Forms.RadioButton rdoLastPosition;
        private MyLauncher.Forms.RadioGroupBox grpFirstShowGroup;
        private System.Windows.Forms.RadioButton rdoLastShown;
        private System.Windows.Forms.RadioButton rdoFixed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numFixedLevel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numFixedColumn;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FontDialog dlgFont;
    }
}
