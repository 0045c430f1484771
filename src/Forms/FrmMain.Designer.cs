namespace MyLauncher.Forms
{
    partial class FrmMain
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
            this.titleBar = new MyLauncher.Forms.TitleBar();
            this.timerBlink = new System.Windows.Forms.Timer(this.components);
            this.timerShowKey = new System.Windows.Forms.Timer(this.components);
            this.timerFade = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // titleBar
            // 
            this.titleBar.Location = new System.Drawing.Point(0, 0);
            this.titleBar.Margin = new System.Windows.Forms.Padding(0);
            this.titleBar.Name = "titleBar";
            this.titleBar.Size = new System.Drawing.Size(1000, 40);
            this.titleBar.TabIndex = 0;
            this.titleBar.HideCalled += new System.Action(this.hideWindow);
            this.titleBar.CurrentLevelChanged += new MyLauncher.Forms.TitleBar.CurrentLevelChangedHandler(this.showLevel);
            this.titleBar.ShortcutMenuItemSelected += new MyLauncher.Forms.TitleBar.ShortcutMenuItemSelectedHandler(this.titleBar_ShortcutMenuItemSelected);
            // 
            // timerBlink
            // 
            this.timerBlink.Enabled = true;
            this.timerBlink.Interval = 500;
            // 
            // timerShowKey
            // 
            this.timerShowKey.Interval = 50;
            this.timerShowKey.Tick += new System.EventHandler(this.timerShowKey_Tick);
            // 
            // timerFade
            // 
            this.timerFade.Interval = 30;
            this.timerFade.Tick += new System.EventHandler(this.timerFade_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1000, 454);
            this.Controls.Add(this.titleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyLauncher";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.ResumeLayout(false);
        }

        private TitleBar titleBar;
        private System.Windows.Forms.Timer timerBlink;
        private System.Windows.Forms.Timer timerShowKey;
        private System.Windows.Forms.Timer timerFade;
    }
}
