namespace MyLauncher.Forms
{
    partial class FrmFind
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.grdFindResult = new System.Windows.Forms.DataGridView();
            this.shortcutMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemDoCell = new System.Windows.Forms.ToolStripMenuItem();
            this.itemDoFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDoTab = new System.Windows.Forms.ToolStripMenuItem();
            this.itemDataSet = new MyLauncher.Forms.ItemDataSet();
            this.itemTableTableAdapter = new MyLauncher.Forms.ItemDataSetTableAdapters.ItemTableTableAdapter();
            this.groupDataSet = new MyLauncher.Forms.GroupDataSet();
            this.groupTableTableAdapter = new MyLauncher.Forms.GroupDataSetTableAdapters.GroupTableTableAdapter();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCance = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdFindResult)).BeginInit();
            this.shortcutMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "検索";
            // 
            // txtFind
            // 
            this.txtFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFind.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFind.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtFind.Location = new System.Drawing.Point(58, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(1186, 30);
            this.txtFind.TabIndex = 1;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.Enter += new System.EventHandler(this.txtFind_Enter);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            // 
            // grdFindResult
            // 
            this.grdFindResult.AllowDrop = true;
            this.grdFindResult.AllowUserToAddRows = false;
            this.grdFindResult.AllowUserToDeleteRows = false;
            this.grdFindResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFindResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdFindResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdFindResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFindResult.ContextMenuStrip = this.shortcutMenu;
            this.grdFindResult.Location = new System.Drawing.Point(12, 56);
            this.grdFindResult.MultiSelect = false;
            this.grdFindResult.Name = "grdFindResult";
            this.grdFindResult.ReadOnly = true;
            this.grdFindResult.RowHeadersVisible = false;
            this.grdFindResult.RowTemplate.Height = 21;
            this.grdFindResult.Size = new System.Drawing.Size(1232, 635);
            this.grdFindResult.TabIndex = 2;
            this.grdFindResult.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFindResult_CellMouseEnter);
            this.grdFindResult.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdFindResult_MouseDoubleClick);
            // 
            // shortcutMenu
            // 
            this.shortcutMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemDoCell,
            this.itemDoFolder,
            this.itmDoTab});
            this.shortcutMenu.Name = "shortcutMenu";
            this.shortcutMenu.Size = new System.Drawing.Size(138, 70);
            // 
            // itemDoCell
            // 
            this.itemDoCell.Name = "itemDoCell";
            this.itemDoCell.Size = new System.Drawing.Size(137, 22);
            this.itemDoCell.Text = "実行";
            this.itemDoCell.Click += new System.EventHandler(this.itemDoCell_Click);
            // 
            // itemDoFolder
            // 
            this.itemDoFolder.Name = "itemDoFolder";
            this.itemDoFolder.Size = new System.Drawing.Size(137, 22);
            this.itemDoFolder.Text = "フォルダを開く";
            this.itemDoFolder.Click += new System.EventHandler(this.itemDoFolder_Click);
            // 
            // itmDoTab
            // 
            this.itmDoTab.Name = "itmDoTab";
            this.itmDoTab.Size = new System.Drawing.Size(137, 22);
            this.itmDoTab.Text = "タブを開く";
            this.itmDoTab.Click += new System.EventHandler(this.itmDoTab_Click);
            // 
            // itemDataSet
            // 
            this.itemDataSet.DataSetName = "ItemDataSet";
            this.itemDataSet.EnforceConstraints = false;
            this.itemDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // itemTableTableAdapter
            // 
            this.itemTableTableAdapter.ClearBeforeFill = true;
            // 
            // groupDataSet
            // 
            this.groupDataSet.DataSetName = "GroupDataSet";
            this.groupDataSet.EnforceConstraints = false;
            this.groupDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupTableTableAdapter
            // 
            this.groupTableTableAdapter.ClearBeforeFill = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(1088, 697);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCance
            // 
            this.btnCance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCance.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCance.Location = new System.Drawing.Point(1169, 697);
            this.btnCance.Name = "btnCance";
            this.btnCance.Size = new System.Drawing.Size(75, 23);
            this.btnCance.TabIndex = 4;
            this.btnCance.Text = "Cancel";
            this.btnCance.UseVisualStyleBackColor = true;
            // 
            // FrmFind
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCance;
            this.ClientSize = new System.Drawing.Size(1256, 729);
            this.Controls.Add(this.btnCance);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdFindResult);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.label1);
            this.Name = "FrmFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmFind";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFind_FormClosed);
            this.Load += new System.EventHandler(this.FrmFind_Load);
            this.ResizeBegin += new System.EventHandler(this.FrmFind_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FrmFind_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.grdFindResult)).EndInit();
            this.shortcutMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.DataGridView grdFindResult;
        private ItemDataSetTableAdapters.ItemTableTableAdapter itemTableTableAdapter;
        private GroupDataSet groupDataSet;
        private GroupDataSetTableAdapters.GroupTableTableAdapter groupTableTableAdapter;
        private System.Windows.Forms.ToolTip toolTip;
        private ItemDataSet itemDataSet;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCance;
        private System.Windows.Forms.ContextMenuStrip shortcutMenu;
        private System.Windows.Forms.ToolStripMenuItem itemDoCell;
        private System.Windows.Forms.ToolStripMenuItem itemDoFolder;
        private System.Windows.Forms.ToolStripMenuItem itmDoTab;
    }
}
