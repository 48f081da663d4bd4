/*
 * Runs the main window of the program: it opens or creates a movie collection file, keeps its
 * movies in a list and hosts three child windows (list, info and cover) inside itself. Window
 * positions, cover path and language come from MMC.ini beside the executable, are read in the
 * constructor before any control exists, and are written back when a collection closes or the
 * program exits. AttachLanguage reads menu texts and messages from a line-based resource in a
 * fixed order, and passes the language on to the child windows once isBuilt says they exist. Add
 * and change go through a modal dialog; afterwards the list is sorted by title and the list window
 * refreshed. The whole list is serialized back to the collection file when the collection or the
 * program closes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace MovieCollectionManager
{
    public partial class MainForm : Form
    {
        #region CLASS SCOPE FIELDS
        /// <summary>
        /// Public image that AttachLanguage sets to one of two resource images, according to the
        /// chosen language.
        /// </summary>
        public Bitmap errorImage;
        /// <summary>
        /// The open collection in memory, or null while no collection is open; shared with other
        /// forms through pMovieList.
        /// </summary>
        private List<Movie> movieList;
        /// <summary>
        /// dbsource holds the path of the open collection file, and every save writes to it.
        /// </summary>
        private string dbsource, ncollection;
        /// <summary>
        /// The three child windows are created together when a collection is opened or created, and
        /// closed together when it is closed.
        /// </summary>
        private MovieListForm movieListForm;
        private MovieInfoForm movieInfoForm;
        private CoverForm coverForm;
        /// <summary>
        /// True only between building the child windows and closing the collection; it guards every
        /// call into them.
        /// </summary>
        private bool isBuilt = false;
        #endregion CLASS SCOPE FIELDS

        #region CONSTRUCTORS
        /// <summary>
        /// The form's size and position depend on the settings file, so construction fails if
        /// MMC.ini cannot be opened.
        /// </summary>
        public MainForm ()
        {
            // Must run before InitializeComponent, because the designer code sets ClientSize and
            // Location from ini_MAINWIDTH, ini_MAINHEIGHT, ini_MAINLEFT and ini_MAINTOP; swapped,
            // they would still be zero.
            readSettings ();
            
            InitializeComponent ();
        }
        #endregion CONSTRUCTORS

        /// Project specific getter/setter methods
        public List<Movie> pMovieList
        {
            // Returns the same list object, so changes made through it are saved with the
            // collection.
            get { return this.movieList; }
            // Replacing the list here changes what SaveMovieList later writes.
            set { this.movieList = value; }
        }
        
        #region COUNTER METHODS
        /// <summary>
        /// Increments the referenced counter and returns the new value; c = 4 becomes 5, and 5 is
        /// returned.
        /// </summary>
        private int Count ( ref int c )
        {
            c = c + 1;
            return c;
        }
        #endregion COUNTER METHODS

        #region LANGUAGE HANDLER METHODS
        /// CHARACTER LANGUAGE-SET0 (FOR MESSAGEBOXES ETC.)
        public int ini_LANGUAGE = 1;                            // 0 DANISH, 1 ENGLISH
        /// <summary>
        /// These messages stay empty until AttachLanguage runs from MainForm_Shown.
        /// </summary>
        private string msg_CloseCollection = "";
        private string msg_CloseMMC = "";
        private string msg_RemoveMovie ="";
        private string msg_Datastructure = "";
        private string msg_UnableRemoval = "";
        private string msg_ChangePartial = "";
        private string msg_RemovePartial = "";
        private string msg_CalculateMovies1 = "";
        private string msg_CalculateMovies2 = "";

        /// <summary>
        /// Value 0 selects the da2 text and miss2 image, value 1 the en2 text and miss1 image, and
        /// the menu check marks are synced to match. The chosen resource is then read line by line,
        /// and every line's position decides which text it becomes.
        /// </summary>
        private void AttachLanguage ( int i )
        {
            StringReader SReader = null;
            // Stored first, so writeSettings saves the chosen language.
            ini_LANGUAGE = i;

            /* Prepare stringification */
            try
            {
                if ( ini_LANGUAGE == 0 )
                {
                    SReader = new StringReader(Properties.Resources.da2);
                    errorImage = Properties.Resources.miss2;
                    btnLangEnglish.Checked = false;
                    btnLangDanish.Checked = true;
                }
                if ( ini_LANGUAGE == 1 )
                {
                    SReader = new StringReader(Properties.Resources.en2);
                    errorImage = Properties.Resources.miss1;
                    btnLangEnglish.Checked = true;
                    btnLangDanish.Checked = false;
                }
            }
            catch ( IOException Ex )
            {
                MessageBox.Show( Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                // The first five lines are skipped. Because texts are matched by position only,
                // the resource must keep exactly this line order; inserting a line shifts every
                // later text.
                SReader.ReadLine ();                                       // MAIN
                SReader.ReadLine ();                                       // MOVIELIST
                SReader.ReadLine ();                                       // MOVIEINFO
                SReader.ReadLine ();                                       // MOVIECOVER
                SReader.ReadLine ();                                        // FRAMES ADDED
                ddbtnFile.Text = SReader.ReadLine ();                       // Filer
                btnNewCollection.Text = SReader.ReadLine();                 // Ny samling
                btnLoadCollection.Text = SReader.ReadLine();                // Åbn samling...
                btnCloseCollection.Text = SReader.ReadLine();               // Luk samling...
                btnClose.Text = SReader.ReadLine();                         // Afslut
                ddbtnMovieList.Text = SReader.ReadLine();                   // Rediger
                btnAddNewMovie.Text = SReader.ReadLine();                   // Tilføj ny film...               
                // These two are prefixes, not menu texts: EnableHandling joins each with a movie
                // title.
                msg_ChangePartial = SReader.ReadLine();                     // Ændre
                msg_RemovePartial = SReader.ReadLine();                     // Fjern film
                ddbtnFunctions.Text = SReader.ReadLine();                   // Funktioner
                btnPreferences.Text = SReader.ReadLine();                   // Indstillinger
                btnLanguage.Text = SReader.ReadLine();                      // Sprog
                btnExternalLinks.Text = SReader.ReadLine();                 // Find covers og informationer
                btnCalcInfo.Text = SReader.ReadLine();                      // Antal film
                ddbtnHelp.Text = SReader.ReadLine();                        // Hjælp
                btnHelp.Text = SReader.ReadLine();                          // Hjælp
                btnAbout.Text = SReader.ReadLine();                         // Om       

                // Messages for the dialogs; msg_CalculateMovies1 and msg_CalculateMovies2 enclose
                // the movie count in antalFilmToolStripMenuItem_Click.
                msg_CloseCollection = SReader.ReadLine ();                  // Luk denne samling
                msg_CloseMMC = SReader.ReadLine ();                         // Ønsker du at afslutte?
                msg_RemoveMovie = SReader.ReadLine ();                      // Vil du slette filmen
                msg_Datastructure = SReader.ReadLine ();                    // Datastruktur forkert...
                msg_UnableRemoval = SReader.ReadLine ();                    // Halt! Placering i stålpanel...
                msg_CalculateMovies1 = SReader.ReadLine ();                 // Der er registreret ...
                msg_CalculateMovies2 = SReader.ReadLine ();                 // Film i databasen.            
            }

            // When called from MainForm_Shown no collection is open yet, so only this window is
            // translated; child windows built later get the language through their constructors.
            if ( isBuilt )
            {
                this.movieListForm.AttachLanguage ( ini_LANGUAGE );
                this.movieInfoForm.AttachLanguage ( ini_LANGUAGE );
                this.coverForm.AttachLanguage ( ini_LANGUAGE );
            }
        }
        #endregion LANGUAGE HANDLER METHODS
        
        #region EVENT HANDLERS
        /* FILER ################################ */

        private void lukToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // Close raises FormClosing, where the list is saved, settings are written and the user
            // is asked to confirm.
            this.Close();
        }

        /* HJÆLP ################################ */

        private void omToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // Modal about box in the current language.
            AboutForm about = new AboutForm( ini_LANGUAGE );
            about.ShowDialog( this );
        }

        /// <summary>
        /// Opens an existing collection file, builds the three child windows and switches the menus
        /// to the state for an open collection.
        /// </summary>
        private void accessDatabaseToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            Serializator serializator = null;
            bool event_handled = false;

            // A cancelled dialog leaves everything unchanged.
            if ( this.openFileDialog1.ShowDialog( this ) == DialogResult.OK )
            {
                try
                {
                    // Path and title are set before reading; each catch block below resets the
                    // title.
                    this.dbsource = this.openFileDialog1.FileName;
                    this.Text = "MMC - " + Path.GetFileName ( dbsource ); 
                    serializator = new Serializator( this.dbsource );
                    // Replaces the in-memory list; if this throws, no child windows are built and
                    // isBuilt keeps its old value.
                    this.movieList = serializator.Deserialize( this.dbsource );

                    // Each child window starts at the position read from the settings file.
                    this.movieListForm = new MovieListForm( this.ini_LANGUAGE, new Point( ini_MOVIELISTLEFT, ini_MOVIELISTTOP ) );
                    this.movieInfoForm = new MovieInfoForm( this.ini_LANGUAGE, new Point( ini_MOVIEINFOLEFT, ini_MOVIEINFOTOP ) );
                    this.coverForm = new CoverForm( this.ini_LANGUAGE, new Point( ini_MOVIECOVERLEFT, ini_MOVIECOVERTOP ) );

                    // Makes the windows children inside this form, which the designer set as an
                    // MDI container.
                    this.movieListForm.MdiParent = this;
                    this.movieInfoForm.MdiParent = this;
                    this.coverForm.MdiParent = this;

                    this.movieInfoForm.Show();
                    this.coverForm.Show();
                    // Shown last, so the list window becomes the active child.
                    this.movieListForm.Show();

                    this.isBuilt = true;
                }
                catch ( FileNotFoundException )
                {
                    this.Text = "MMC";
                    // This message is fixed text and does not follow the language setting.
                    MessageBox.Show( "File not found.", this.Text );
                    event_handled = true;
                }
                catch ( IOException )
                {
                    this.Text =  "MMC";
                    MessageBox.Show( this.msg_Datastructure, this.Text );
                    event_handled = true;
                }
                catch ( SerializationException )
                {
                    this.Text = "MMC";
                    MessageBox.Show( this.msg_Datastructure, this.Text );
                    event_handled = true;
                }
                finally
                {
                    // The finally block runs after success and after the handled errors;
                    // event_handled tells the two apart. On success, load and new are disabled and
                    // the edit menu, close item and count item are shown.
                    if ( !event_handled )
                    {
                        this.btnLoadCollection.Enabled = false;
                        this.btnNewCollection.Enabled = false;
                        this.ddbtnMovieList.Visible = true;
                        this.btnCloseCollection.Visible = true;
                        this.ddbtnMovieList.Visible = true;
                        // Enabled here, but both items stay hidden until EnableHandling shows
                        // them.
                        this.btnChangeMovie.Enabled = true;
                        this.btnRemoveMovie.Enabled = true;
                        this.space1.Visible = true;
                        this.btnCalcInfo.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saving and writing settings happen before the question, so they also run when the answer
        /// is No and the program stays open.
        /// </summary>
        private void Main_FormClosing ( object sender, FormClosingEventArgs e )
        {
            // A null list means no collection is open, so nothing is saved.
            if ( this.movieList != null && this.movieList.Count >= 0 )   // To prevent for writing an empty file
            {
                SaveMovieList();
            }
            writeSettings();
            if ( MessageBox.Show( this, this.msg_CloseMMC, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 ) == DialogResult.No )
            {
                e.Cancel = true;         // With this line the event gets canceled.
            }
        }

        /// <summary>
        /// Settings are written whatever the answer; only Yes saves and closes the collection.
        /// </summary>
        public void lukDenneSamlingToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            writeSettings();
            DialogResult closeCollecReq = MessageBox.Show( this, msg_CloseCollection, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );

            if ( closeCollecReq == DialogResult.Yes )
            {
                this.Text = "MMC";
                // Must come before movieList is set to null, because SaveMovieList serializes that
                // field.
                SaveMovieList();
                movieList = null;
                // The menus return to the state with no collection open.
                this.btnLoadCollection.Enabled = true;
                this.btnNewCollection.Enabled = true;
                this.btnCloseCollection.Visible = false;
                this.ddbtnMovieList.Visible = false;
                this.btnChangeMovie.Enabled = false;
                this.btnRemoveMovie.Enabled = false;
                this.space1.Visible = false;
                this.btnCalcInfo.Visible = false;

                // The child windows exist only while isBuilt is true.
                if ( isBuilt )
                {
                    this.movieListForm.Close();
                    this.movieInfoForm.Close();
                    this.coverForm.Close();
                }

                isBuilt = false;
            }
        }
        
        private void hjælpToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // Passes the web address to the shell, which opens it in the default browser.
            Process.Start( "http://www.helpsite.example/Products/MMCHelp.aspx" );
        }

        private void indstillingerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preferences dialog gets this form and the current language, and is shown
            // modally.
            PreferencesForm pf = new PreferencesForm( this, this.ini_LANGUAGE );
            pf.ShowDialog(this);
        }

        /* REDIGER ############################## */

        public void tilføjNyFilmToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // The true argument and the null title open the dialog for a new movie; the collection
            // path is passed along as well.
            AEMovieForm aemf = new AEMovieForm( this, true, this.dbsource, null, ini_LANGUAGE );

            aemf.ShowDialog( this );
            if ( aemf.DialogResult == DialogResult.OK )
            {
                // The list is sorted before the list window is refreshed, and only after OK.
                MovieListChanged();
                movieListForm.UpdateMovieList();
                // The new movie is looked up by Id; with 5 movies after adding, this searches for
                // Id 4.
                Movie editedMovie = movieList.Find( movie => movie.Id == movieList.Count - 1 );
                movieListForm.SelectEditedMovie( editedMovie );
            }
        }

        public void ChangeInfoToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // Needs a selected row and at least one movie in the list window.
            if ( movieListForm.GetSelectedItem () != null && movieListForm.GetMovieCount() > 0 )
            {
                // The title acts as the key: the movie whose Title equals the selected row's text
                // is used, and with duplicate titles Find returns the first one.
                Movie movie = this.movieList.Find ( m => m.Title == movieListForm.GetSelectedItem ().ToString () );
                AEMovieForm aemf = new AEMovieForm ( this, false, this.dbsource, movie.Title, ini_LANGUAGE );
                // Preloads the dialog with every field of the chosen movie.
                aemf.Fill ( movie.Title, movie.Director, movie.Year, movie.ReleaseDate, movie.Genres, movie.Runtime, movie.Type, movie.Source, movie.IMDB, movie.Date, movie.Actors, movie.Country, movie.Language, movie.Resolution, movie.Size, movie.Rating, movie.Description, movie.Cover );
                aemf.ShowDialog ( this );
                if ( aemf.DialogResult == DialogResult.OK )
                {
                    MovieListChanged();
                    this.movieListForm.UpdateMovieList();
                    // The same movie object is selected again after the list is refreshed.
                    this.movieListForm.SelectEditedMovie(movie);
                }
            }
        }

        public void fjernFilmToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            if ( movieListForm.GetSelectedItem() != null && movieListForm.GetMovieCount () > 0 )
            {
                // Same lookup by title as in ChangeInfoToolStripMenuItem_Click.
                Movie movie = this.movieList.Find ( m => m.Title == movieListForm.GetSelectedItem ().ToString () );

                // The confirmation text is msg_RemoveMovie, a space, the title and a question
                // mark.
                if ( MessageBox.Show ( this.msg_RemoveMovie + " " + movie.Title + "?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1 ) == DialogResult.Yes )
                {
                    if ( !this.dbsource.Equals ( "" ) || this.dbsource == null )
                    {
                        // Removes the movie from memory only; the file changes at the next save.
                        this.movieList.Remove ( movie );
                        MovieListChanged();
                        this.movieListForm.UpdateMovieList();
                    }
                }
            }
        }

        private void antalFilmToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // The count comes from the list window, placed between the two message parts.
            MessageBox.Show ( this, this.msg_CalculateMovies1 + " " + this.movieListForm.CountMovie() + " " + this.msg_CalculateMovies2, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information );
        }   /* FUNKTIONER */

        
        /* LINKS */

        private void cdcoversccWorldsLargestCDCoversAndDVDCoversAlbumArtArchiveToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // Opens the site in the default browser through the shell.
            Process.Start ( "http://www.cdcovers.cc" );
        }

        private void iMDBcomToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // Opens the site in the default browser through the shell.
            Process.Start( "http://www.imdb.com" );
        }

        #endregion EVENT HANDLERS

        #region SPROG
        private void danskToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // AttachLanguage sets these check marks again and reloads all texts.
            this.btnLangDanish.Checked = true;
            this.btnLangEnglish.Checked = false;
            AttachLanguage ( 0 );
        }

        private void englishEnglishToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            // AttachLanguage sets these check marks again and reloads all texts.
            this.btnLangDanish.Checked = false;
            this.btnLangEnglish.Checked = true;
            AttachLanguage ( 1 );
        }
        #endregion SPROG

        #region METHODS (MOVIE LOOKUP ENTRY)
        /// <summary>
        /// The info and cover forms must already exist.
        /// </summary>
        public void LookupMovie ( Movie m )
        {
            // Called only while a collection is open; it sends the movie to both the info and the
            // cover window.
            movieInfoForm.UpdateMovieInfo( m );
            coverForm.UpdateMovieInfo( m );
        }
        #endregion METHODS 

        #region METHODS (MOVIECOVER/CDCOVERS.CC)

        public void ManageCover ()
        {
            // Runs the cover window's click handler directly, with this form as the sender.
            coverForm.pbCover_Click( this, EventArgs.Empty );
        }
        #endregion METHODS (MOVIECOVER/CDCOVERS.CC)

        #region METHODS (ENABLE/DISABLE FILMHANDLING)
        
        /// <summary>
        /// Shows the change and remove items with the title added; a prefix "Change" and the title
        /// "Alien" give "Change Alien...".
        /// </summary>
        public void EnableHandling ( string title )
        {
            this.btnChangeMovie.Visible = true;
            this.btnRemoveMovie.Visible = true;

            this.btnChangeMovie.Text = this.msg_ChangePartial + " " + title + "...";
            this.btnRemoveMovie.Text = this.msg_RemovePartial + " " + title;
        }

        /// <summary>
        /// Hides both items; their texts stay until EnableHandling is called again.
        /// </summary>
        public void DisableHandling ()
        {
            this.btnChangeMovie.Visible = false;
            this.btnRemoveMovie.Visible = false;
        }
        #endregion

        #region METHODS (SAVE/LOAD OF MOVIE LIST)

        /// <summary>
        /// Sorts the shared list in place by Title, using culture-sensitive string comparison.
        /// </summary>
        private void MovieListChanged ()
        {
            movieList.Sort ( ( m1, m2 ) => m1.Title.CompareTo ( m2.Title ) );
        }

        /// <summary>
        /// Wraps the field in a MovieList and writes it to dbsource. The local named movieList
        /// hides the field, which is why the field is reached through this.
        /// </summary>
        private void SaveMovieList ()
        {
            MovieList movieList = new MovieList ( this.movieList );
            Serializator serializator = new Serializator( this.dbsource );

            serializator.Serialize( movieList );
        }
        #endregion METHODS (SAVE/LOAD OF MOVIE LIST)

        #region METHODS (READ/WRITE SETTINGS & (PRE)LOAD OF SAMLING)

        //=======================================================
        // MAIN FORM SETTINGS
        //=======================================================
        public int ini_MAINLEFT, ini_MAINTOP, ini_MAINHEIGHT, ini_MAINWIDTH;
        /// <summary>
        /// Positions of the child windows: read from the settings file, passed to their
        /// constructors and written back unchanged.
        /// </summary>
        public int ini_MOVIELISTLEFT, ini_MOVIELISTTOP, ini_MOVIEINFOLEFT, ini_MOVIEINFOTOP, ini_MOVIECOVERLEFT, ini_MOVIECOVERTOP;
        /// <summary>
        /// Read from and written to the [PREFERENCES] section.
        /// </summary>
        public string ini_COVERPATH;

        /// <summary>
        /// Parses section headers and KEY=value lines; a value is used only under its own section.
        /// </summary>
        private void readSettings()                                                            // Reading
        {
            StreamReader streamreader = new StreamReader ( AppDomain.CurrentDomain.BaseDirectory + "MMC.ini" );
            // Starting with "[]" means lines before the first header match no section and are
            // ignored.
            string line, section = "[]"; //inits always make it a good habit.

            while ((line = streamreader.ReadLine()) != null)
            {
                // Any bracketed line becomes the current section, upper-cased so that "[main]"
                // matches "[MAIN]".
                if ( line.StartsWith ( "[" ) && line.EndsWith ( "]" ) && line != section )
                {
                    section = line.ToUpper();
                }

                if ( section == "[MAIN]" )
                {
                    // Keys match by prefix, ignoring case. The length check skips empty values, so
                    // "LEFT=" leaves the field at 0; a value that is not a number makes
                    // Convert.ToInt32 throw.
                    if ( line.ToUpper ( ).StartsWith ( "LEFT=" ) && line.Length > 5 )
                    {
                        ini_MAINLEFT = Convert.ToInt32 ( line.Substring ( 5 ) );
                    }
                    else if ( line.ToUpper ( ).StartsWith ( "TOP=" ) && line.Length > 4 )
                    {
                        ini_MAINTOP = Convert.ToInt32 ( line.Substring ( 4 ) );
                    }
                    else if ( line.ToUpper ( ).StartsWith ( "HEIGHT=" ) && line.Length > 7 )
                    {
                        ini_MAINHEIGHT = Convert.ToInt32 ( line.Substring ( 7 ) );
                    }
                    else if ( line.ToUpper ( ).StartsWith ( "WIDTH=" ) && line.Length > 6 )
                    {
                        ini_MAINWIDTH = Convert.ToInt32 ( line.Substring ( 6 ) );
                    }
                }
                else if ( section == "[MOVIELIST]" )
                {
                    if ( line.ToUpper ().StartsWith ( "LEFT=" ) && line.Length > 5 )
                    {
                        ini_MOVIELISTLEFT = Convert.ToInt32 ( line.Substring ( 5 ) );
                    }
                    else if ( line.ToUpper ().StartsWith ( "TOP=" ) && line.Length > 4 )
                    {
                        ini_MOVIELISTTOP = Convert.ToInt32 ( line.Substring ( 4 ) );
                    }
                }
                else if ( section == "[MOVIEINFO]" )
                {
                    if ( line.ToUpper ().StartsWith ( "LEFT=" ) && line.Length > 5 )
                    {
                        ini_MOVIEINFOLEFT = Convert.ToInt32 ( line.Substring ( 5 ) );
                    }
                    else if ( line.ToUpper ().StartsWith ( "TOP=" ) && line.Length > 4 )
                    {
                        ini_MOVIEINFOTOP = Convert.ToInt32 ( line.Substring ( 4 ) );
                    }
                }
                else if ( section == "[MOVIECOVER]" )
                {
                    if ( line.ToUpper ().StartsWith ( "LEFT=" ) && line.Length > 5 )
                    {
                        ini_MOVIECOVERLEFT = Convert.ToInt32 ( line.Substring ( 5 ) );
                    }
                    else if ( line.ToUpper ().StartsWith ( "TOP=" ) && line.Length > 4 )
                    {
                        ini_MOVIECOVERTOP = Convert.ToInt32 ( line.Substring ( 4 ) );
                    }
                }
                else if ( section == "[PREFERENCES]" )
                {
                    if ( line.ToUpper ().StartsWith ( "COVERPATH=" ) && line.Length > 10 )
                    {
                        // Kept as written, case included, everything after the equals sign.
                        ini_COVERPATH = line.Substring ( 10 );
                    }
                    else if ( line.ToUpper ().StartsWith ( "LANGUAGE=" ) && line.Length > 9 )
                    {
                        // 0 means Danish and 1 English, as for ini_LANGUAGE.
                        ini_LANGUAGE = Convert.ToInt32 ( line.Substring ( 9 ) );
                    }
                }
            }
            // Releases the file so that writeSettings can overwrite it.
            streamreader.Close();
        }

        /// <summary>
        /// Rewrites the whole file from the fields every time (append is false), in the layout
        /// readSettings expects.
        /// </summary>
        private void writeSettings()
        {
            StreamWriter streamwriter = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "MMC.ini", false);

            //Write SECTION
            streamwriter.WriteLine("[MAIN]");
            // Write values here
            if ( this.WindowState == FormWindowState.Normal )
            {
                // Tracked values are saved only for a normal window; when maximized or minimized,
                // fixed defaults are written instead.
                streamwriter.WriteLine("LEFT=" + this.ini_MAINLEFT);
                streamwriter.WriteLine("TOP=" + this.ini_MAINTOP);
                streamwriter.WriteLine("HEIGHT=" + this.ini_MAINHEIGHT);
                streamwriter.WriteLine("WIDTH=" + this.ini_MAINWIDTH);
            }
            else
            {
                streamwriter.WriteLine("LEFT=128");
                streamwriter.WriteLine("TOP=100");
                streamwriter.WriteLine("HEIGHT=768");
                streamwriter.WriteLine("WIDTH=1024");
            }

            //Write SECTION
            streamwriter.WriteLine("[MOVIELIST]");
            // Write values here
            streamwriter.WriteLine("LEFT=" + this.ini_MOVIELISTLEFT);
            // Written back as read; no shown code updates it.
            streamwriter.WriteLine("TOP=" + this.ini_MOVIELISTTOP);

            //Write SECTION
            streamwriter.WriteLine("[MOVIEINFO]");
            // Write values here
            streamwriter.WriteLine("LEFT=" + this.ini_MOVIEINFOLEFT);
            // Written back as read; no shown code updates it.
            streamwriter.WriteLine("TOP=" + this.ini_MOVIEINFOTOP);

            //Write SECTION
            streamwriter.WriteLine("[MOVIECOVER]");
            // Write values here
            streamwriter.WriteLine("LEFT=" + this.ini_MOVIECOVERLEFT);
            // Written back as read; no shown code updates it.
            streamwriter.WriteLine("TOP=" + this.ini_MOVIECOVERTOP);

            //Write SECTION
            streamwriter.WriteLine("[PREFERENCES]");
            // Write values here
            streamwriter.WriteLine("COVERPATH=" + this.ini_COVERPATH);
            // Saved as a number, so readSettings can parse it back.
            streamwriter.WriteLine("LANGUAGE=" + this.ini_LANGUAGE);
            // Close
            streamwriter.Close();
        }
        #endregion

        /// <summary>
        /// Shown fires after construction, so all controls exist when the saved language is
        /// applied.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            /* INIT MAIN APP */
            AttachLanguage ( this.ini_LANGUAGE );
        }

        /// <summary>
        /// Stores ClientSize, the same size the designer code restores, so a save and a load give
        /// the same size.
        /// </summary>
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            this.ini_MAINLEFT = this.Location.X;
            this.ini_MAINTOP = this.Location.Y;
            this.ini_MAINHEIGHT = this.ClientSize.Height;
            this.ini_MAINWIDTH = this.ClientSize.Width;
        }

        /// <summary>
        /// Creates an empty collection at the chosen path, writes it right away so the file exists,
        /// then builds the child windows as opening does.
        /// </summary>
        private void nySamlingToolStripMenuItem_Click ( object sender, EventArgs e )
        {
            Serializator serializator = null;
            bool event_handled = false;

            if ( this.saveFileDialog1.ShowDialog ( this ) == DialogResult.OK )
            {
                try
                {
                    this.dbsource = this.saveFileDialog1.FileName;
                    this.Text = "MMC - " + Path.GetFileName ( dbsource );
                    // A new empty list becomes the open collection before it is written.
                    this.movieList = new List<Movie>();
                    MovieList initML = new MovieList(this.movieList);
                    serializator = new Serializator( this.dbsource );
                    // Writes the empty collection; a failure here is handled by the catch blocks
                    // below.
                    serializator.Serialize(initML);

                    this.movieListForm = new MovieListForm( this.ini_LANGUAGE, new Point( ini_MOVIELISTLEFT, ini_MOVIELISTTOP ) );
                    this.movieInfoForm = new MovieInfoForm( this.ini_LANGUAGE, new Point( ini_MOVIEINFOLEFT, ini_MOVIEINFOTOP ) );
                    this.coverForm = new CoverForm( this.ini_LANGUAGE, new Point( ini_MOVIECOVERLEFT, ini_MOVIECOVERTOP ) );

                    this.movieListForm.MdiParent = this;
                    this.movieInfoForm.MdiParent = this;
                    this.coverForm.MdiParent = this;

                    this.movieInfoForm.Show();
                    this.coverForm.Show();
                    this.movieListForm.Show();

                    this.isBuilt = true;
                }
                catch ( FileNotFoundException )
                {
                    MessageBox.Show ( "File not found.", this.Text );
                    event_handled = true;
                }
                catch ( IOException )
                {
                    // The write failed, so no collection is open: a list left here would be saved
                    // again, and fail again, when the program closes.
                    this.Text = "MMC";
                    this.movieList = null;
                    MessageBox.Show ( this.msg_Datastructure, this.Text );
                    event_handled = true;
                }
                catch ( UnauthorizedAccessException )
                {
                    this.Text = "MMC";
                    // Raised when the path cannot be written, for example because of missing
                    // permission; handled like the IOException case.
                    this.movieList = null;
                    MessageBox.Show ( this.msg_Datastructure, this.Text );
                    event_handled = true;
                }
                catch ( SerializationException )
                {
                    // Handled with the same message as the other failures.
                    MessageBox.Show ( this.msg_Datastructure, this.Text );
                    event_handled = true;
                }
                finally
                {
                    // Same menu switch as in accessDatabaseToolStripMenuItem_Click, done only
                    // after success.
                    if ( !event_handled )
                    {
                        this.btnLoadCollection.Enabled = false;
                        this.btnNewCollection.Enabled = false;
                        this.ddbtnMovieList.Visible = true;
                        this.btnCloseCollection.Visible = true;
                        this.ddbtnMovieList.Visible = true;
                        this.btnChangeMovie.Enabled = true;
                        this.btnRemoveMovie.Enabled = true;
                        this.space1.Visible = true;
                        this.btnCalcInfo.Visible = true;
                    }
                }
            }
        }

        private void tbImdbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escapes the text and turns encoded spaces into '+', so "star wars" becomes
            // "star+wars".
            string tmpIMDB = tbImdbSearch.Text;
            tmpIMDB = Uri.EscapeDataString(tmpIMDB).Replace("%20", "+");

            // The text is escaped on every key press, but only Enter opens the search.
            if ( e.KeyChar == '\r' )
            {
                Process.Start( "http://www.imdb.com/find?s=all&q=" + tmpIMDB );
            }
        }

        /// <summary>
        /// Records the same bounds as MainForm_LocationChanged, so a resize without a move is saved
        /// too.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            this.ini_MAINLEFT = this.Location.X;
            this.ini_MAINTOP = this.Location.Y;
            this.ini_MAINHEIGHT = this.ClientSize.Height;
            this.ini_MAINWIDTH = this.ClientSize.Width;
        }

    }
}
