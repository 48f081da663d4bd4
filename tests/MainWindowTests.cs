/*
 * Checks MainForm's own behaviour through Ui: window placement and language read from MMC.ini, and
 * creating, opening, saving and closing a collection. It also covers switching the language. While
 * a collection is open the window shows three MDI child windows and the collection menu items
 * change state, and the tests assert this on both sides of each step. Several tests restart the
 * program or read files after Ui.Exit, because the collection and MMC.ini are written on exit.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MovieCollectionManager.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartPlacesTheWindowFromMmcIniInItsLanguage ()
        {
            // Ui.Ini gives LEFT=20, TOP=30, WIDTH=900 and HEIGHT=700 under MAIN, and these must
            // reappear as the location and the client size.
            MainForm main = Ui.Start ( Ui.Ini.Replace ( "LANGUAGE=1", "LANGUAGE=0" ) );

            Assert.Equal ( "MMC", main.Text );
            Assert.Equal ( new Point ( 20, 30 ), main.Location );
            Assert.Equal ( new Size ( 900, 700 ), main.ClientSize );
            Assert.Equal ( "Filer", Ui.Get<ToolStripItem> ( main, "ddbtnFile" ).Text );
            Assert.True ( Ui.Get<ToolStripMenuItem> ( main, "btnLangDanish" ).Checked );
            Ui.Exit ( main );
        }

        [Fact]
        public void NewCollectionWritesAnEmptyFileAndOpensTheWindows ()
        {
            MainForm main = Ui.Start ();
            string file = Ui.NewCollection ( main );

            Assert.Empty ( new Serializator ( file ).Deserialize ( file ) );
            Assert.Equal ( "MMC - films.mmc", main.Text );
            // The list window takes its position from the MOVIELIST section of Ui.Ini, LEFT=5 and
            // TOP=6.
            Assert.Equal ( new Point ( 5, 6 ), Ui.Get<MovieListForm> ( main, "movieListForm" ).Location );
            // The three children are the list, info and cover windows, whose captions the language
            // test compares.
            Assert.Equal ( 3, main.MdiChildren.Length );
            Assert.True ( Ui.Get<ToolStripItem> ( main, "ddbtnMovieList" ).Visible );
            Assert.False ( Ui.Get<ToolStripItem> ( main, "btnNewCollection" ).Enabled );
            Assert.False ( Ui.Get<ToolStripItem> ( main, "btnLoadCollection" ).Enabled );
            Ui.Exit ( main );
        }

        [Fact]
        public void ExitSavesTheCollectionAndOpenListsItInTitleOrder ()
        {
            MainForm main = Ui.Start ();
            string file = Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Zulu" );
            Ui.AddMovie ( main, "Alien" );
            // Answering No to the exit question must keep the window open; Ui.Exit then answers
            // Yes.
            Ui.Answer ( main.Close, Ui.Result ( DialogResult.No ) );
            Assert.True ( main.Visible );
            Ui.Exit ( main );

            // A fresh start reading the same file shows that exit saved both films, and they come
            // back sorted by title, not in the order they were added.
            main = Ui.Start ();
            Ui.Click ( main, "btnLoadCollection", Ui.Type ( file ) );
            Assert.Equal ( new[] { "Alien", "Zulu" }, Ui.List ( main ).Items.Cast<Movie> ().Select ( m => m.Title ) );
            Assert.Equal ( "MMC - films.mmc", main.Text );
            Ui.Exit ( main );
        }

        [Fact]
        public void OpenRefusesAFileThatIsNotACollection ()
        {
            string file = Path.GetTempFileName ();
            // The file holds only an ini section header, so it must be refused with exactly one
            // message box, and no windows may open.
            File.WriteAllText ( file, "[MAIN]" );
            List<string> messages = new List<string> ();
            MainForm main = Ui.Start ();

            Ui.Click ( main, "btnLoadCollection", Ui.Type ( file ), Ui.Read ( messages ) );
            Assert.Equal ( new[] { "Wrong data structure - the file is not a film collection." }, messages );
            Assert.Equal ( "MMC", main.Text );
            Assert.Empty ( main.MdiChildren );
            Assert.True ( Ui.Get<ToolStripItem> ( main, "btnLoadCollection" ).Enabled );
            Ui.Exit ( main );
        }

        [Fact]
        public void CloseCollectionSavesAndClosesOnYesOnly ()
        {
            MainForm main = Ui.Start ();
            string file = Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Alien" );

            // No keeps the collection open with all three children; only Yes saves it and closes
            // them.
            Ui.Click ( main, "btnCloseCollection", Ui.Result ( DialogResult.No ) );
            Assert.Equal ( 3, main.MdiChildren.Length );
            Ui.Click ( main, "btnCloseCollection", Ui.Result ( DialogResult.Yes ) );
            Assert.Equal ( "Alien", new Serializator ( file ).Deserialize ( file ).Single ().Title );
            Assert.Empty ( main.MdiChildren );
            Assert.Equal ( "MMC", main.Text );
            Assert.True ( Ui.Get<ToolStripItem> ( main, "btnNewCollection" ).Enabled );
            Assert.False ( Ui.Get<ToolStripItem> ( main, "ddbtnMovieList" ).Visible );
            Ui.Exit ( main );
        }

        [Fact]
        public void LanguageChangesEveryCaptionAndIsKeptInMmcIni ()
        {
            MainForm main = Ui.Start ();
            Ui.NewCollection ( main );
            // No answers are given, so switching the language must open no dialog, or Ui.Answer
            // fails the test.
            Ui.Click ( main, "btnLangDanish" );

            Assert.Equal ( "Funktioner", Ui.Get<ToolStripItem> ( main, "ddbtnFunctions" ).Text );
            Assert.Equal ( "Om...", Ui.Get<ToolStripItem> ( main, "btnAbout" ).Text );
            Assert.False ( Ui.Get<ToolStripMenuItem> ( main, "btnLangEnglish" ).Checked );
            // Sorting the captions makes the order of MdiChildren irrelevant.
            Assert.Equal ( new[] { "Cover", "Filminformation", "Filmliste" }, main.MdiChildren.Select ( f => f.Text ).OrderBy ( t => t ) );
            Ui.Exit ( main );
            Assert.Contains ( "LANGUAGE=0", File.ReadAllLines ( Ui.Dir + "MMC.ini" ) );
        }
    }
}
