using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MovieCollectionManager
{
    /// <summary>
    /// The MDI child that shows the selected film's cover. Clicking the picture chooses a new one.
    /// </summary>
    public partial class CoverForm : Form
    {
        private Movie movie;

        public CoverForm ( int language, Point location )
        {
            // Placed before InitializeComponent hooks LocationChanged, which needs the MDI parent.
            this.Location = location;
            InitializeComponent ();
            AttachLanguage ( language );
        }

        private MainForm Main
        {
            get { return (MainForm) this.MdiParent; }
        }

        public void AttachLanguage ( int language )
        {
            string[] captions = Captions.Lines ( language );
            this.Text = captions[3];                                     // MOVIECOVER
            this.openFileDialog1.Filter = captions[49];                  // Billeder (*.jpg;...)
            // MainForm has switched errorImage already, so a missing cover shows the new picture.
            if ( this.movie != null )
            {
                UpdateMovieInfo ( this.movie );
            }
        }

        /// <summary>
        /// Cover names a file in the cover folder, or a full path, which Path.Combine keeps as it is.
        /// </summary>
        public void UpdateMovieInfo ( Movie m )
        {
            this.movie = m;
            string file = Path.Combine ( Main.ini_COVERPATH ?? "", m.Cover ?? "" );
            this.pbCover.Image = File.Exists ( file ) ? Image.FromFile ( file ) : Main.errorImage;
        }

        public void pbCover_Click ( object sender, EventArgs e )
        {
            if ( this.movie == null )
            {
                return;
            }
            this.openFileDialog1.InitialDirectory = Main.ini_COVERPATH;
            if ( this.openFileDialog1.ShowDialog ( this ) == DialogResult.OK )
            {
                this.movie.Cover = this.openFileDialog1.FileName;
                Main.LookupMovie ( this.movie );
            }
        }

        private void CoverForm_LocationChanged ( object sender, EventArgs e )
        {
            Main.ini_MOVIECOVERLEFT = this.Location.X;
            Main.ini_MOVIECOVERTOP = this.Location.Y;
        }
    }
}
