using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MovieCollectionManager
{
    /// <summary>
    /// The dialog that adds a new film to the collection, or changes the film with the given title.
    /// </summary>
    public partial class AEMovieForm : Form
    {
        private MainForm main;
        private bool isNew;
        private string title;
        /// <summary>
        /// One box a value, in the order Fill takes them: Title, Director, ..., Description, Cover.
        /// </summary>
        private TextBox[] boxes = new TextBox[18];

        public AEMovieForm ( MainForm main, bool isNew, string dbsource, string title, int language )
        {
            this.main = main;
            this.isNew = isNew;
            this.title = title;
            InitializeComponent ();

            string[] captions = Captions.Lines ( language );
            this.Text = captions[4];                                     // FRAMES ADDED
            for ( int i = 0; i < boxes.Length; i++ )
            {
                Label label = new Label ();
                label.Text = captions[29 + i];                           // Titel ... Cover
                label.SetBounds ( 12, 15 + i * 26, 110, 20 );
                boxes[i] = new TextBox ();
                boxes[i].SetBounds ( 125, 12 + i * 26, 330, 20 );
                boxes[i].TabIndex = i;
                this.Controls.Add ( label );
                this.Controls.Add ( boxes[i] );
            }
            this.btnOK.Text = captions[47];                              // OK
            this.btnCancel.Text = captions[48];                          // Annuller
        }

        public void Fill ( params string[] values )
        {
            for ( int i = 0; i < boxes.Length; i++ )
            {
                boxes[i].Text = values[i];
            }
        }

        private void btnOK_Click ( object sender, EventArgs e )
        {
            List<Movie> movies = main.pMovieList;
            Movie movie;
            if ( isNew )
            {
                // MainForm finds the new film by its Id, the number of films before it. The others
                // are numbered from 0 first, so after a removal none of them has that Id too.
                for ( int i = 0; i < movies.Count; i++ )
                {
                    movies[i].Id = i;
                }
                movie = new Movie { Id = movies.Count };
                movies.Add ( movie );
            }
            else
            {
                movie = movies.Find ( m => m.Title == title );
            }

            movie.Title = boxes[0].Text;
            movie.Director = boxes[1].Text;
            movie.Year = boxes[2].Text;
            movie.ReleaseDate = boxes[3].Text;
            movie.Genres = boxes[4].Text;
            movie.Runtime = boxes[5].Text;
            movie.Type = boxes[6].Text;
            movie.Source = boxes[7].Text;
            movie.IMDB = boxes[8].Text;
            movie.Date = boxes[9].Text;
            movie.Actors = boxes[10].Text;
            movie.Country = boxes[11].Text;
            movie.Language = boxes[12].Text;
            movie.Resolution = boxes[13].Text;
            movie.Size = boxes[14].Text;
            movie.Rating = boxes[15].Text;
            movie.Description = boxes[16].Text;
            movie.Cover = boxes[17].Text;

            this.DialogResult = DialogResult.OK;
        }
    }
}
