/*
 * Drives a live MainForm through whole user actions and checks what the collection windows show:
 * the info lines, cover and button captions of a selected film, the film count message, a cover
 * chosen by clicking, removal with its confirmation, and the window positions kept in MMC.ini. The
 * expected captions are English.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MovieCollectionManager.Tests
{
    public class CollectionWindowTests
    {
        [Fact]
        public void SelectingAFilmShowsItsValuesItsCoverAndTheEditCaptions ()
        {
            MainForm main = Ui.Start ();
            Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Zulu", "Cy Endfield", "1964" );
            Ui.AddMovie ( main, "Alien" );

            // The assertions expect Zulu at index 1, after Alien, so the list order is not the
            // order of adding.
            Ui.List ( main ).SelectedIndex = 1;
            Assert.Equal ( new[] { "Title: Zulu", "Director: Cy Endfield", "Year: 1964" }, Ui.Info ( main ).Take ( 3 ) );
            // Zulu has no cover, so CoverForm finds no file and shows the very errorImage
            // instance, which Assert.Same checks.
            Assert.Same ( main.errorImage, Ui.Cover ( main ).Image );
            Assert.Equal ( "Change Zulu...", Ui.Get<ToolStripItem> ( main, "btnChangeMovie" ).Text );
            Assert.Equal ( "Remove Zulu", Ui.Get<ToolStripItem> ( main, "btnRemoveMovie" ).Text );
            Assert.True ( Ui.Get<ToolStripItem> ( main, "btnRemoveMovie" ).Available );
            Ui.Exit ( main );
        }

        [Fact]
        public void NumberOfFilmsCountsAddsAndRemoves ()
        {
            List<string> messages = new List<string> ();
            MainForm main = Ui.Start ();
            Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Zulu" );
            Ui.AddMovie ( main, "Alien" );
            Ui.Click ( main, "btnCalcInfo", Ui.Read ( messages ) );
            Ui.Click ( main, "btnRemoveMovie", Ui.Result ( DialogResult.Yes ) );
            Ui.Click ( main, "btnCalcInfo", Ui.Read ( messages ) );

            // The count is not put into the plural, so one film reads "There are 1 films".
            Assert.Equal ( new[] { "There are 2 films in the database.", "There are 1 films in the database." }, messages );
            Ui.Exit ( main );
        }

        [Fact]
        public void ClickingTheCoverChoosesAnImageThatTheCollectionKeeps ()
        {
            // GetTempFileName creates an empty file; adding .png gives a second name, where a 30
            // by 40 image is saved.
            string image = Path.GetTempFileName () + ".png";
            new Bitmap ( 30, 40 ).Save ( image, ImageFormat.Png );
            MainForm main = Ui.Start ();
            string file = Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Alien" );

            // The chosen full path becomes Cover, which Path.Combine keeps whatever the cover
            // folder is.
            Ui.Answer ( main.ManageCover, Ui.Type ( image ) );
            Assert.Equal ( new Size ( 30, 40 ), Ui.Cover ( main ).Image.Size );
            Ui.Click ( main, "btnCloseCollection", Ui.Result ( DialogResult.Yes ) );
            // Reopening the same file and selecting its only film must show the image again, so
            // Cover was saved with the collection.
            Ui.Click ( main, "btnLoadCollection", Ui.Type ( file ) );
            Ui.List ( main ).SelectedIndex = 0;
            Assert.Equal ( new Size ( 30, 40 ), Ui.Cover ( main ).Image.Size );
            Ui.Exit ( main );
        }

        [Fact]
        public void RemoveFilmAsksAndRemovesOnYesOnly ()
        {
            MainForm main = Ui.Start ();
            string file = Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Zulu" );
            Ui.AddMovie ( main, "Alien" );

            // No keeps both films; Yes removes one, and the assertion expects Zulu to remain.
            Ui.Click ( main, "btnRemoveMovie", Ui.Result ( DialogResult.No ) );
            Assert.Equal ( 2, Ui.List ( main ).Items.Count );
            Ui.Click ( main, "btnRemoveMovie", Ui.Result ( DialogResult.Yes ) );
            Assert.Equal ( "Zulu", Ui.List ( main ).Items.Cast<Movie> ().Single ().Title );
            Ui.Click ( main, "btnRemoveMovie" );
            Ui.Click ( main, "btnCloseCollection", Ui.Result ( DialogResult.Yes ) );
            // Deserialize opens the file given as its argument, not the one given to the
            // constructor.
            Assert.Equal ( "Zulu", new Serializator ( file ).Deserialize ( file ).Single ().Title );
            Ui.Exit ( main );
        }

        [Fact]
        public void TheWindowsComeBackWhereTheyWereLeft ()
        {
            MainForm main = Ui.Start ();
            string file = Ui.NewCollection ( main );
            // Each Location set fires LocationChanged, which copies the position into MainForm's
            // ini fields.
            Ui.Get<MovieListForm> ( main, "movieListForm" ).Location = new Point ( 11, 12 );
            Ui.Get<MovieInfoForm> ( main, "movieInfoForm" ).Location = new Point ( 300, 14 );
            Ui.Get<CoverForm> ( main, "coverForm" ).Location = new Point ( 500, 260 );
            Ui.Exit ( main );

            // MMC.ini read back after exit must carry all three positions into the new MainForm
            // once a collection is loaded.
            main = Ui.Start ( File.ReadAllText ( Ui.Dir + "MMC.ini" ) );
            Ui.Click ( main, "btnLoadCollection", Ui.Type ( file ) );
            Assert.Equal ( new Point ( 11, 12 ), Ui.Get<MovieListForm> ( main, "movieListForm" ).Location );
            Assert.Equal ( new Point ( 300, 14 ), Ui.Get<MovieInfoForm> ( main, "movieInfoForm" ).Location );
            Assert.Equal ( new Point ( 500, 260 ), Ui.Get<CoverForm> ( main, "coverForm" ).Location );
            Ui.Exit ( main );
        }
    }
}
