namespace MyLauncher.Forms
{
    partial class FrmColumnSetting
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
            this.lblColumnIndex = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBackgroundColor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBorderColor = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTagFaceColor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTagNoteColor = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCellFaceColor = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCellNoteColor = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCurrentCellColor = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Text = "列番号:";
            this.label1.Name = "label1";
            // 
            // lblColumnIndex
            // 
            this.lblColumnIndex.AutoSize = true;
            this.lblColumnIndex.Location = new System.Drawing.Point(130, 12);
            this.lblColumnIndex.Text = "0";
            this.lblColumnIndex.Name = "lblColumnIndex";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Text = "背景:";
            this.label2.Name = "label2";
            // 
            // btnBackgroundColor
            // 
            this.btnBackgroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackgroundColor.Location = new System.Drawing.Point(130, 40);
            this.btnBackgroundColor.Size = new System.Drawing.Size(80, 26);
            this.btnBackgroundColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnBackgroundColor.Name = "btnBackgroundColor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Text = "枠:";
            this.label3.Name = "label3";
            // 
            // btnBorderColor
            // 
            this.btnBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorderColor.Location = new System.Drawing.Point(130, 72);
            this.btnBorderColor.Size = new System.Drawing.Size(80, 26);
            this.btnBorderColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnBorderColor.Name = "btnBorderColor";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Text = "タグの文字:";
            this.label4.Name = "label4";
            // 
            // btnTagFaceColor
            // 
            this.btnTagFaceColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTagFaceColor.Location = new System.Drawing.Point(130, 104);
            this.btnTagFaceColor.Size = new System.Drawing.Size(80, 26);
            this.btnTagFaceColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnTagFaceColor.Name = "btnTagFaceColor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 140);
            this.label5.Text = "タグのタイトル:";
            this.label5.Name = "label5";
            // 
            // btnTagNoteColor
            // 
            this.btnTagNoteColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTagNoteColor.Location = new System.Drawing.Point(130, 136);
            this.btnTagNoteColor.Size = new System.Drawing.Size(80, 26);
            this.btnTagNoteColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnTagNoteColor.Name = "btnTagNoteColor";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 172);
            this.label6.Text = "セルの文字:";
            this.label6.Name = "label6";
            // 
            // btnCellFaceColor
            // 
            this.btnCellFaceColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCellFaceColor.Location = new System.Drawing.Point(130, 168);
            this.btnCellFaceColor.Size = new System.Drawing.Size(80, 26);
            this.btnCellFaceColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnCellFaceColor.Name = "btnCellFaceColor";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 204);
            this.label7.Text = "セルのノート:";
            this.label7.Name = "label7";
            // 
            // btnCellNoteColor
            // 
            this.btnCellNoteColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCellNoteColor.Location = new System.Drawing.Point(130, 200);
            this.btnCellNoteColor.Size = new System.Drawing.Size(80, 26);
            this.btnCellNoteColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnCellNoteColor.Name = "btnCellNoteColor";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 236);
            this.label8.Text = "選択中のセル:";
            this.label8.Name = "label8";
            // 
            // btnCurrentCellColor
            // 
            this.btnCurrentCellColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrentCellColor.Location = new System.Drawing.Point(130, 232);
            this.btnCurrentCellColor.Size = new System.Drawing.Size(80, 26);
            this.btnCurrentCellColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnCurrentCellColor.Name = "btnCurrentCellColor";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(40, 272);
            this.btnOk.Size = new System.Drawing.Size(87, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(133, 272);
            this.btnCancel.Size = new System.Drawing.Size(87, 30);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Name = "btnCancel";
            // 
            // FrmColumnSetting
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 314);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblColumnIndex);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBackgroundColor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnBorderColor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnTagFaceColor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnTagNoteColor);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnCellFaceColor);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnCellNoteColor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnCurrentCellColor);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmColumnSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "列設定";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblColumnIndex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBackgroundColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnBorderColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnTagFaceColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnTagNoteColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnCellFaceColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnCellNoteColor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCurrentCellColor;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog dlgColor;
    }
}
