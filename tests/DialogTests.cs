/*
 * Exercises the film dialogs, the preferences dialog and the About dialog through Ui. Ui starts
 * MainForm from a freshly written MMC.ini, clicks its menu items and answers each modal dialog in
 * turn. Each test opens a collection where films are needed and checks the list, info text or
 * cover that results. Each test then exits with Yes; exiting saves, so some tests read the
 * collection file or MMC.ini afterwards.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MovieCollectionManager.Tests
{
    public class DialogTests
    {
        [Fact]
        public void AddFilmListsItInTitleOrderAndSelectsIt ()
        {
            MainForm main = Ui.Start ();
            Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Zulu" );
            Ui.AddMovie ( main, "Alien", "Ridley Scott" );
            // A cancelled add dialog must leave both the list and the selection of Alien
            // untouched.
            Ui.Click ( main, "btnAddNewMovie", Ui.Result ( DialogResult.Cancel ) );

            Assert.Equal ( new[] { "Alien", "Zulu" }, Ui.List ( main ).Items.Cast<Movie> ().Select ( m => m.Title ) );
            Assert.Equal ( "Alien", Ui.List ( main ).SelectedItem.ToString () );
            Assert.Equal ( "Director: Ridley Scott", Ui.Info ( main )[1] );

            // After a removal the new film is still the one selected.
            Ui.List ( main ).SelectedIndex = 1;
            // Index 1 is Zulu, and the Yes answers the removal question.
            Ui.Click ( main, "btnRemoveMovie", Ui.Result ( DialogResult.Yes ) );
            Ui.AddMovie ( main, "Zz" );
            Assert.Equal ( "Zz", Ui.List ( main ).SelectedItem.ToString () );
            Ui.Exit ( main );
        }

        [Fact]
        public void ChangeFilmOpensFilledAndKeepsTheChange ()
        {
            string shown = null;
            MainForm main = Ui.Start ();
            string file = Ui.NewCollection ( main );
            Ui.AddMovie ( main, "Brazil" );
            Ui.AddMovie ( main, "Alien", "Ridley Scott", "1979" );

            // Reads the box with TabIndex 2, where the year went when the film was added, then
            // types a new title and director into only the first two boxes.
            Ui.Click ( main, "btnChangeMovie", form => { shown = form.Controls.OfType<TextBox> ().Single ( t => t.TabIndex == 2 ).Text; Ui.Type ( "Zardoz", "John Boorman" ) ( form ); } );
            Assert.Equal ( "1979", shown );
            Assert.Equal ( new[] { "Brazil", "Zardoz" }, Ui.List ( main ).Items.Cast<Movie> ().Select ( m => m.Title ) );
            Assert.Equal ( "Zardoz", Ui.List ( main ).SelectedItem.ToString () );
            Assert.Equal ( "Director: John Boorman", Ui.Info ( main )[1] );
            Ui.Exit ( main );
            // Exit has saved the file, so the year left untouched in the dialog must have survived
            // the change.
            Movie changed = new Serializator ( file ).Deserialize ( file ).Single ( m => m.Title == "Zardoz" );
            Assert.Equal ( "1979", changed.Year );
        }

        [Fact]
        public void PreferencesSetTheCoverFolder ()
        {
            string folder = Path.Combine ( Path.GetTempPath (), Path.GetRandomFileName () );
            Directory.CreateDirectory ( folder );
            new Bitmap ( 20, 10 ).Save ( Path.Combine ( folder, "alien.png" ), ImageFormat.Png );
            MainForm main = Ui.Start ();
            Ui.NewCollection ( main );

            Ui.Click ( main, "btnPreferences", Ui.Type ( folder ) );
            // Eighteen values put the cover file name into the eighteenth box in tab order; the
            // bare name must load the 20 by 10 picture from the folder set in preferences.
            Ui.AddMovie ( main, "Alien", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "alien.png" );
            Assert.Equal ( new Size ( 20, 10 ), Ui.Cover ( main ).Image.Size );
            Ui.Exit ( main );
            Assert.Contains ( "COVERPATH=" + folder, File.ReadAllLines ( Ui.Dir + "MMC.ini" ) );
        }

        [Fact]
        public void AboutOpensInTheChosenLanguage ()
        {
            string title = null;
            // LANGUAGE=0 is the setting for which MainWindowTests expects the Danish menu item to
            // be checked.
            MainForm main = Ui.Start ( Ui.Ini.Replace ( "LANGUAGE=1", "LANGUAGE=0" ) );

            Ui.Click ( main, "btnAbout", form => { title = form.Text; form.AcceptButton.PerformClick (); } );
            Assert.Equal ( "Om MMC", title );
            Ui.Exit ( main );
        }
    }
}
