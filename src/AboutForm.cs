using System.Reflection;
using System.Windows.Forms;

namespace MovieCollectionManager
{
    /// <summary>
    /// The about box: the program's name and its assembly version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm ( int language )
        {
            InitializeComponent ();

            string[] captions = Captions.Lines ( language );
            this.Text = captions[53];                                    // Om MMC
            this.lblName.Text = captions[0];                             // MMC
            this.lblVersion.Text = captions[54] + " " + Assembly.GetExecutingAssembly ().GetName ().Version;
            this.btnOK.Text = captions[47];                              // OK
        }
    }
}
