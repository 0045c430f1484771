namespace MyLauncher.Forms
{
    partial class FrmGroupSetting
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtTagNote = new System.Windows.Forms.TextBox();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupDataSet = new GroupDataSet();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblColumnIndex = new System.Windows.Forms.Label();
            this.groupTableAdapter = new MyLauncher.Forms.GroupDataSetTableAdapters.GroupTableTableAdapter();
            this.columnDataSet = new ColumnDataSet();
            this.columnTableAdapter = new MyLauncher.Forms.ColumnDataSetTableAdapters.ColumnTableTableAdapter();
            this.lblKey = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.label1.Location = new System.Drawing.Point(44, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "タイトル:";
            // 
            // txtTagNote
            // 
            this.txtTagNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "tagNote", true));
            this.txtTagNote.Location = new System.Drawing.Point(109, 42);
            this.txtTagNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTagNote.MaxLength = 128;
            this.txtTagNote.Name = "txtTagNote";
            this.txtTagNote.Size = new System.Drawing.Size(429, 25);
            this.txtTagNote.TabIndex = 1;
            this.txtTagNote.Text = "未設定";
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "GroupTable";
            this.bindingSource.DataSource = this.groupDataSet;
            // 
            // groupDataSet
            // 
            this.groupDataSet.DataSetName = "GroupDataSet";
            this.groupDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(358, 84);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 34);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(451, 84);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 34);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.label5.Location = new System.Drawing.Point(167, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 18);
            this.label5.TabIndex = 22;
            this.label5.Text = "レベル:";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "level", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblLevel.Location = new System.Drawing.Point(221, 19);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(42, 18);
            this.lblLevel.TabIndex = 23;
            this.lblLevel.Text = "label7";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.label9.Location = new System.Drawing.Point(281, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 18);
            this.label9.TabIndex = 24;
            this.label9.Text = "列番号:";
            // 
            // lblColumnIndex
            // 
            this.lblColumnIndex.AutoSize = true;
            this.lblColumnIndex.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "columnIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblColumnIndex.Location = new System.Drawing.Point(330, 19);
            this.lblColumnIndex.Name = "lblColumnIndex";
            this.lblColumnIndex.Size = new System.Drawing.Size(49, 18);
            this.lblColumnIndex.TabIndex = 25;
            this.lblColumnIndex.Text = "label11";
            // 
            // groupTableAdapter
            // 
            this.groupTableAdapter.ClearBeforeFill = true;
            // 
            // columnDataSet
            // 
            this.columnDataSet.DataSetName = "ColumnDataSet";
            this.columnDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // columnTableAdapter
            // 
            this.columnTableAdapter.ClearBeforeFill = true;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Location = new System.Drawing.Point(489, 19);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(49, 18);
            this.lblKey.TabIndex = 27;
            this.lblKey.Text = "label11";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.label3.Location = new System.Drawing.Point(396, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 18);
            this.label3.TabIndex = 26;
            this.label3.Text = "アクションキー:";
            // 
            // FrmGroupSetting
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(619, 131);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblColumnIndex);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtTagNote);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmGroupSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "タグタイトルの編集";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmGroupSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTagNote;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblColumnIndex;
        private GroupDataSet groupDataSet;
        private MyLauncher.Forms.GroupDataSetTableAdapters.GroupTableTableAdapter groupTableAdapter;
        private System.Windows.Forms.BindingSource bindingSource;
        private ColumnDataSet columnDataSet;
        private MyLauncher.Forms.ColumnDataSetTableAdapters.ColumnTableTableAdapter columnTableAdapter;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Label label3;
    }
}
