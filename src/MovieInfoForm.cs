/*
 * Shows the selected film as one read-only line per value, each led by its caption from
 * Captions.Lines. UpdateMovieInfo keeps the film, so AttachLanguage can rebuild the lines in the
 * new language. The constructor runs AttachLanguage before any film arrives, so the captions are
 * always set first, and every move is copied into MainForm's ini position fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MovieCollectionManager
{
    /// <summary>
    /// The MDI child that shows every value of the selected film with its caption.
    /// </summary>
    public partial class MovieInfoForm : Form
    {
        private string[] captions;
        private Movie movie;

        public MovieInfoForm ( int language, Point location )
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
            // Kept because each UpdateMovieInfo call reads captions 29 to 46.
            this.captions = Captions.Lines ( language );
            this.Text = this.captions[2];                                // MOVIEINFO
            if ( this.movie != null )
            {
                UpdateMovieInfo ( this.movie );
            }
        }

        public void UpdateMovieInfo ( Movie m )
        {
            this.movie = m;
            string[] values = { m.Title, m.Director, m.Year, m.ReleaseDate, m.Genres, m.Runtime, m.Type, m.Source, m.IMDB, m.Date, m.Actors, m.Country, m.Language, m.Resolution, m.Size, m.Rating, m.Description, m.Cover };
            string[] lines = new string[values.Length];
            for ( int i = 0; i < values.Length; i++ )
            {
                // Index 29 + i pairs each value with its caption, e.g. i = 2 gives captions[31]
                // and, in English, "Year: 1964"; a null value adds nothing after the colon.
                lines[i] = this.captions[29 + i] + ": " + values[i];     // Titel ... Cover
            }
            this.tbInfo.Lines = lines;
        }

        private void MovieInfoForm_LocationChanged ( object sender, EventArgs e )
        {
            Main.ini_MOVIEINFOLEFT = this.Location.X;
            Main.ini_MOVIEINFOTOP = this.Location.Y;
        }
    }
}
