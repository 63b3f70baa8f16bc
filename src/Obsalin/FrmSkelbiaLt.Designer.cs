namespace Obsalin
{
    partial class FrmSkelbiaLt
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
            this.PanelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.Category = new System.Windows.Forms.ComboBox();
            this.LimitResults = new System.Windows.Forms.NumericUpDown();
            this.SaveToList = new System.Windows.Forms.ComboBox();
            this.BtnAddList = new System.Windows.Forms.Button();
            this.BtnRefreshList = new System.Windows.Forms.Button();
            this.BtnProses = new System.Windows.Forms.Button();
            this.BtnContinue = new System.Windows.Forms.Button();
            this.BtnOtherOptions = new System.Windows.Forms.Button();
            this.BtnActions = new System.Windows.Forms.Button();
            this.BtnExportToExcel = new System.Windows.Forms.Button();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new System.Windows.Forms.Label();
            this.Browser = new Obsalin.AppBrowser();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.PanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.AutoSize = true;
            this.PanelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Category, this.LimitResults, this.SaveToList, this.BtnAddList, this.BtnRefreshList, this.BtnProses,
            this.BtnContinue, this.BtnOtherOptions, this.BtnActions, this.BtnExportToExcel, this.Progres, this.Waiting});
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Name = "PanelTop";
            // 
            // Category
            // 
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(160, 24);
            // 
            // LimitResults
            // 
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(70, 24);
            // 
            // SaveToList
            // 
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(160, 24);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Text = "Add list";
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Text = "Refresh";
            // 
            // BtnProses
            // 
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // BtnContinue
            // 
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Text = "Options";
            // 
            // BtnActions
            // 
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Text = "Actions";
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Text = "Export";
            this.BtnExportToExcel.Visible = false;
            // 
            // Progres
            // 
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(160, 24);
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.AutoSize = true;
            this.Waiting.Name = "Waiting";
            this.Waiting.Text = "...";
            this.Waiting.Visible = false;
            // 
            // Browser
            // 
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Name = "Browser";
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Interval = 5000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // timerSaveToDb
            // 
            this.timerSaveToDb.Interval = 10000;
            this.timerSaveToDb.Tick += new System.EventHandler(this.timerSaveToDb_Tick);
            // 
            // FrmSkelbiaLt
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.PanelTop);
            this.Name = "FrmSkelbiaLt";
            this.PanelTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel PanelTop;
        private System.Windows.Forms.ComboBox Category;
        private System.Windows.Forms.NumericUpDown LimitResults;
        private System.Windows.Forms.ComboBox SaveToList;
        private System.Windows.Forms.Button BtnAddList;
        private System.Windows.Forms.Button BtnRefreshList;
        private System.Windows.Forms.Button BtnProses;
        private System.Windows.Forms.Button BtnContinue;
        private System.Windows.Forms.Button BtnOtherOptions;
        private System.Windows.Forms.Button BtnActions;
        private System.Windows.Forms.Button BtnExportToExcel;
        private System.Windows.Forms.ProgressBar Progres;
        private System.Windows.Forms.Label Waiting;
        private Obsalin.AppBrowser Browser;
        private System.Windows.Forms.Timer TimerWaiting;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
    }
}
