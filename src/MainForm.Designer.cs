namespace MovieCollectionManager
{
    using System;
    
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ddbtnFile;
        private System.Windows.Forms.ToolStripMenuItem btnLoadCollection;
        private System.Windows.Forms.ToolStripMenuItem btnCloseCollection;
        private System.Windows.Forms.ToolStripMenuItem btnClose;
        private System.Windows.Forms.ToolStripMenuItem ddbtnFunctions;
        private System.Windows.Forms.ToolStripMenuItem btnPreferences;
        private System.Windows.Forms.ToolStripMenuItem btnLanguage;
        private System.Windows.Forms.ToolStripMenuItem btnLangDanish;
        private System.Windows.Forms.ToolStripMenuItem btnLangEnglish;
        private System.Windows.Forms.ToolStripMenuItem btnExternalLinks;
        private System.Windows.Forms.ToolStripMenuItem btnCdcovers;
        private System.Windows.Forms.ToolStripMenuItem btnImdb;
        private System.Windows.Forms.ToolStripSeparator space1;
        private System.Windows.Forms.ToolStripMenuItem btnCalcInfo;
        private System.Windows.Forms.ToolStripMenuItem ddbtnHelp;
        private System.Windows.Forms.ToolStripMenuItem btnHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem btnAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ddbtnMovieList;
        private System.Windows.Forms.ToolStripMenuItem btnAddNewMovie;
        private System.Windows.Forms.ToolStripMenuItem btnChangeMovie;
        private System.Windows.Forms.ToolStripMenuItem btnRemoveMovie;
        private System.Windows.Forms.ToolStripMenuItem btnNewCollection;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripTextBox tbImdbSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ddbtnFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLoadCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCloseCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.ddbtnMovieList = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddNewMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChangeMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRemoveMovie = new System.Windows.Forms.ToolStripMenuItem();
            this.ddbtnFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLangDanish = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLangEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExternalLinks = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCdcovers = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImdb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbImdbSearch = new System.Windows.Forms.ToolStripTextBox();
            this.space1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCalcInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.ddbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.AddExtension = false;
            this.openFileDialog1.DereferenceLinks = false;
            this.openFileDialog1.Filter = "MMC datafile (*.mmc)|*.mmc|All files (*.*)|*.*";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 713);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(1010, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddbtnFile,
            this.ddbtnMovieList,
            this.ddbtnFunctions,
            this.ddbtnHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1004, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ddbtnFile
            // 
            this.ddbtnFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewCollection,
            this.btnLoadCollection,
            this.toolStripSeparator6,
            this.btnCloseCollection,
            this.btnClose});
            this.ddbtnFile.Name = "ddbtnFile";
            this.ddbtnFile.Size = new System.Drawing.Size(39, 20);
            this.ddbtnFile.Text = "Filer";
            // 
            // btnNewCollection
            // 
            this.btnNewCollection.Name = "btnNewCollection";
            this.btnNewCollection.Size = new System.Drawing.Size(154, 22);
            this.btnNewCollection.Text = "Ny samling";
            this.btnNewCollection.Click += new System.EventHandler(this.nySamlingToolStripMenuItem_Click);
            // 
            // btnLoadCollection
            // 
            this.btnLoadCollection.Name = "btnLoadCollection";
            this.btnLoadCollection.Size = new System.Drawing.Size(154, 22);
            this.btnLoadCollection.Text = "Åbn samling...";
            this.btnLoadCollection.Click += new System.EventHandler(this.accessDatabaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(151, 6);
            // 
            // btnCloseCollection
            // 
            this.btnCloseCollection.Name = "btnCloseCollection";
            this.btnCloseCollection.Size = new System.Drawing.Size(154, 22);
            this.btnCloseCollection.Text = "Luk samling";
            this.btnCloseCollection.Visible = false;
            this.btnCloseCollection.Click += new System.EventHandler(this.lukDenneSamlingToolStripMenuItem_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(154, 22);
            this.btnClose.Text = "Afslut";
            this.btnClose.Click += new System.EventHandler(this.lukToolStripMenuItem_Click);
            // 
            // ddbtnMovieList
            // 
            this.ddbtnMovieList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddNewMovie,
            this.btnChangeMovie,
            this.btnRemoveMovie});
            this.ddbtnMovieList.Name = "ddbtnMovieList";
            this.ddbtnMovieList.Size = new System.Drawing.Size(56, 20);
            this.ddbtnMovieList.Text = "Rediger";
            this.ddbtnMovieList.Visible = false;
            // 
            // btnAddNewMovie
            // 
            this.btnAddNewMovie.Name = "btnAddNewMovie";
            this.btnAddNewMovie.Size = new System.Drawing.Size(154, 22);
            this.btnAddNewMovie.Text = "Tilføj ny film...";
            this.btnAddNewMovie.Click += new System.EventHandler(this.tilføjNyFilmToolStripMenuItem_Click);
            // 
            // btnChangeMovie
            // 
            this.btnChangeMovie.Name = "btnChangeMovie";
            this.btnChangeMovie.Size = new System.Drawing.Size(154, 22);
            this.btnChangeMovie.Text = "Ændre film...";
            this.btnChangeMovie.Visible = false;
            this.btnChangeMovie.Click += new System.EventHandler(this.ChangeInfoToolStripMenuItem_Click);
            // 
            // btnRemoveMovie
            // 
            this.btnRemoveMovie.Name = "btnRemoveMovie";
            this.btnRemoveMovie.Size = new System.Drawing.Size(154, 22);
            this.btnRemoveMovie.Text = "Fjern film";
            this.btnRemoveMovie.Visible = false;
            this.btnRemoveMovie.Click += new System.EventHandler(this.fjernFilmToolStripMenuItem_Click);
            // 
            // ddbtnFunctions
            // 
            this.ddbtnFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.ddbtnFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPreferences,
            this.btnLanguage,
            this.btnExternalLinks,
            this.space1,
            this.btnCalcInfo});
            this.ddbtnFunctions.Name = "ddbtnFunctions";
            this.ddbtnFunctions.Size = new System.Drawing.Size(70, 20);
            this.ddbtnFunctions.Text = "Funktioner";
            // 
            // btnPreferences
            // 
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.Size = new System.Drawing.Size(222, 22);
            this.btnPreferences.Text = "Indstillinger...";
            this.btnPreferences.Click += new System.EventHandler(this.indstillingerToolStripMenuItem_Click);
            // 
            // btnLanguage
            // 
            this.btnLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLangDanish,
            this.btnLangEnglish});
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Size = new System.Drawing.Size(222, 22);
            this.btnLanguage.Text = "Sprog";
            // 
            // btnLangDanish
            // 
            this.btnLangDanish.Name = "btnLangDanish";
            this.btnLangDanish.Size = new System.Drawing.Size(118, 22);
            this.btnLangDanish.Text = "Dansk (Danish)";
            this.btnLangDanish.Click += new System.EventHandler(this.danskToolStripMenuItem_Click);
            // 
            // btnLangEnglish
            // 
            this.btnLangEnglish.Checked = true;
            this.btnLangEnglish.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnLangEnglish.Name = "btnLangEnglish";
            this.btnLangEnglish.Size = new System.Drawing.Size(118, 22);
            this.btnLangEnglish.Text = "English (English)";
            this.btnLangEnglish.Click += new System.EventHandler(this.englishEnglishToolStripMenuItem_Click);
            // 
            // btnExternalLinks
            // 
            this.btnExternalLinks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCdcovers,
            this.btnImdb,
            this.toolStripSeparator1,
            this.tbImdbSearch});
            this.btnExternalLinks.Name = "btnExternalLinks";
            this.btnExternalLinks.Size = new System.Drawing.Size(222, 22);
            this.btnExternalLinks.Text = "Find covers og informationer";
            // 
            // btnCdcovers
            // 
            this.btnCdcovers.Name = "btnCdcovers";
            this.btnCdcovers.Size = new System.Drawing.Size(210, 22);
            this.btnCdcovers.Text = "Cdcovers.cc";
            this.btnCdcovers.Click += new System.EventHandler(this.cdcoversccWorldsLargestCDCoversAndDVDCoversAlbumArtArchiveToolStripMenuItem_Click);
            // 
            // btnImdb
            // 
            this.btnImdb.Name = "btnImdb";
            this.btnImdb.Size = new System.Drawing.Size(210, 22);
            this.btnImdb.Text = "IMDB.com";
            this.btnImdb.Click += new System.EventHandler(this.iMDBcomToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // tbImdbSearch
            // 
            this.tbImdbSearch.Name = "tbImdbSearch";
            this.tbImdbSearch.Size = new System.Drawing.Size(150, 21);
            this.tbImdbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbImdbSearch_KeyPress);
            // 
            // space1
            // 
            this.space1.Name = "space1";
            this.space1.Size = new System.Drawing.Size(219, 6);
            // 
            // btnCalcInfo
            // 
            this.btnCalcInfo.Name = "btnCalcInfo";
            this.btnCalcInfo.Size = new System.Drawing.Size(222, 22);
            this.btnCalcInfo.Text = "Antal film";
            this.btnCalcInfo.Visible = false;
            this.btnCalcInfo.Click += new System.EventHandler(this.antalFilmToolStripMenuItem_Click);
            // 
            // ddbtnHelp
            // 
            this.ddbtnHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHelp,
            this.toolStripSeparator5,
            this.btnAbout});
            this.ddbtnHelp.Name = "ddbtnHelp";
            this.ddbtnHelp.Size = new System.Drawing.Size(47, 20);
            this.ddbtnHelp.Text = "Hjælp";
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(113, 22);
            this.btnHelp.Text = "Hjælp";
            this.btnHelp.Click += new System.EventHandler(this.hjælpToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(110, 6);
            // 
            // btnAbout
            // 
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(113, 22);
            this.btnAbout.Text = "Om...";
            this.btnAbout.Click += new System.EventHandler(this.omToolStripMenuItem_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "MMC datafile (*.mmc)|*.mmc|All files (*.*)|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(ini_MAINWIDTH, ini_MAINHEIGHT);
            this.Location = new System.Drawing.Point(ini_MAINLEFT, ini_MAINTOP);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MMC";
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
