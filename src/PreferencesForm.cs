/*
 * Edits the cover folder: the box starts from main.ini_COVERPATH, Browse may replace its text, and
 * only the OK handler writes it back, so Cancel leaves the setting as it was. The designer gives
 * btnOK DialogResult.OK, so the dialog closes after the handler runs.
 */
using System;
using System.Windows.Forms;

namespace MovieCollectionManager
{
    /// <summary>
    /// The dialog for the cover folder, MainForm.ini_COVERPATH, which writeSettings saves to MMC.ini.
    /// </summary>
    public partial class PreferencesForm : Form
    {
        private MainForm main;

        public PreferencesForm ( MainForm main, int language )
        {
            this.main = main;
            InitializeComponent ();

            string[] captions = Captions.Lines ( language );
            this.Text = captions[50];                                    // Indstillinger
            this.lblCoverPath.Text = captions[51];                       // Coverfolder:
            this.btnBrowse.Text = captions[52];                          // Gennemse...
            this.btnOK.Text = captions[47];                              // OK
            this.btnCancel.Text = captions[48];                          // Annuller
            this.tbCoverPath.Text = main.ini_COVERPATH;
        }

        private void btnBrowse_Click ( object sender, EventArgs e )
        {
            // The browser opens at the typed folder; if it is cancelled the text stays as typed.
            this.folderBrowserDialog1.SelectedPath = this.tbCoverPath.Text;
            if ( this.folderBrowserDialog1.ShowDialog ( this ) == DialogResult.OK )
            {
                this.tbCoverPath.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnOK_Click ( object sender, EventArgs e )
        {
            // The text is stored as typed, even when it is empty.
            this.main.ini_COVERPATH = this.tbCoverPath.Text;
        }
    }
}
