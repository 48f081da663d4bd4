/*
 * Lists the Movie objects of MainForm.pMovieList, which the ListBox shows by ToString, that is by
 * Title. Load and UpdateMovieList refill it from that list. A new selection sends the film to
 * MainForm.LookupMovie and EnableHandling, and no selection calls DisableHandling. GetMovieCount
 * counts what is shown and CountMovie counts the collection itself, so they differ until the list
 * is refilled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MovieCollectionManager
{
    /// <summary>
    /// The MDI child that lists the titles of the open collection, MainForm.pMovieList.
    /// </summary>
    public partial class MovieListForm : Form
    {
        public MovieListForm ( int language, Point location )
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
            this.Text = Captions.Lines ( language )[1];                  // MOVIELIST
        }

        public void UpdateMovieList ()
        {
            this.lbMovies.Items.Clear ();
            // ToArray copies the references at this moment, so films added or removed later appear
            // only after the next call.
            this.lbMovies.Items.AddRange ( Main.pMovieList.ToArray () );
        }

        public void SelectEditedMovie ( Movie movie )
        {
            this.lbMovies.SelectedItem = movie;
        }

        public object GetSelectedItem ()
        {
            return this.lbMovies.SelectedItem;
        }

        public int GetMovieCount ()
        {
            return this.lbMovies.Items.Count;
        }

        public int CountMovie ()
        {
            return Main.pMovieList.Count;
        }

        private void MovieListForm_Load ( object sender, EventArgs e )
        {
            UpdateMovieList ();
        }

        private void lbMovies_SelectedIndexChanged ( object sender, EventArgs e )
        {
            // SelectedItem is null when nothing is selected, for instance right after the items
            // are cleared.
            Movie movie = (Movie) this.lbMovies.SelectedItem;
            if ( movie != null )
            {
                Main.LookupMovie ( movie );
                Main.EnableHandling ( movie.Title );
            }
            else
            {
                Main.DisableHandling ();
            }
        }

        private void MovieListForm_LocationChanged ( object sender, EventArgs e )
        {
            Main.ini_MOVIELISTLEFT = this.Location.X;
            Main.ini_MOVIELISTTOP = this.Location.Y;
        }
    }
}
