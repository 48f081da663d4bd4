using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior ( DisableTestParallelization = true )]

namespace MovieCollectionManager.Tests
{
    /// <summary>
    /// Drives the program as a user would: starts MainForm from an MMC.ini, clicks its menu items
    /// and answers each modal dialog that a click opens, in turn.
    /// </summary>
    static class Ui
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        public const string Ini = "[MAIN]\nLEFT=20\nTOP=30\nHEIGHT=700\nWIDTH=900\n[MOVIELIST]\nLEFT=5\nTOP=6\n"
            + "[MOVIEINFO]\nLEFT=250\nTOP=7\n[MOVIECOVER]\nLEFT=600\nTOP=8\n[PREFERENCES]\nCOVERPATH=\nLANGUAGE=1\n";

        public static MainForm Start ( string ini = Ini )
        {
            File.WriteAllText ( Dir + "MMC.ini", ini );
            MainForm main = new MainForm ();
            main.Show ();
            Application.DoEvents ();
            return main;
        }

        /// <summary>A new empty collection file in a folder of its own, open in main.</summary>
        public static string NewCollection ( MainForm main )
        {
            string file = Path.Combine ( Path.GetTempPath (), Guid.NewGuid ().ToString (), "films.mmc" );
            Directory.CreateDirectory ( Path.GetDirectoryName ( file ) );
            Click ( main, "btnNewCollection", Type ( file ) );
            return file;
        }

        public static void AddMovie ( MainForm main, params string[] values )
        {
            Click ( main, "btnAddNewMovie", Type ( values ) );
        }

        /// <summary>Answers the exit question with Yes, so the window closes.</summary>
        public static void Exit ( MainForm main )
        {
            Answer ( main.Close, Result ( DialogResult.Yes ) );
        }

        public static ListBox List ( MainForm main )
        {
            return Get<ListBox> ( Get<MovieListForm> ( main, "movieListForm" ), "lbMovies" );
        }

        public static string[] Info ( MainForm main )
        {
            return Get<TextBox> ( Get<MovieInfoForm> ( main, "movieInfoForm" ), "tbInfo" ).Lines;
        }

        public static PictureBox Cover ( MainForm main )
        {
            return Get<PictureBox> ( Get<CoverForm> ( main, "coverForm" ), "pbCover" );
        }

        public static T Get<T> ( object owner, string field )
        {
            return (T) owner.GetType ().GetField ( field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance ).GetValue ( owner );
        }

        /// <summary>Clicks the menu item of that field name.</summary>
        public static void Click ( MainForm main, string item, params Action<Form>[] answers )
        {
            Answer ( () => Get<ToolStripItem> ( main, item ).PerformClick (), answers );
        }

        /// <summary>
        /// Runs the action; each answer runs once on the next modal dialog. A dialog with no answer
        /// left is cancelled and fails the test, rather than waiting for ever.
        /// </summary>
        public static void Answer ( Action action, params Action<Form>[] answers )
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>> ( answers );
            HashSet<Form> answered = new HashSet<Form> ();
            string unexpected = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += ( s, e ) =>
            {
                Form form = Application.OpenForms.Cast<Form> ().LastOrDefault ( f => f.Modal && f.Visible && !answered.Contains ( f ) );
                if ( form != null )
                {
                    answered.Add ( form );
                    if ( queue.Count > 0 )
                    {
                        queue.Dequeue () ( form );
                    }
                    else
                    {
                        unexpected = form.GetType ().Name;
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start ();
            action ();
            Application.DoEvents ();
            timer.Dispose ();
            Assert.Null ( unexpected );
            Assert.Empty ( queue );
        }

        /// <summary>Types the texts into the dialog's text boxes in tab order, then presses its accept button.</summary>
        public static Action<Form> Type ( params string[] texts )
        {
            return form =>
            {
                Control[] boxes = form.Controls.Cast<Control> ()
                    .Where ( c => c is TextBox || c is ComboBox && ( (ComboBox) c ).DropDownStyle == ComboBoxStyle.DropDown )
                    .OrderBy ( c => c.TabIndex ).ToArray ();
                for ( int i = 0; i < texts.Length; i++ )
                {
                    boxes[i].Text = texts[i];
                }
                form.AcceptButton.PerformClick ();
            };
        }

        public static Action<Form> Result ( DialogResult result )
        {
            return form => form.DialogResult = result;
        }

        /// <summary>Keeps the message of a message box (Mono keeps it in msgbox_text), then closes it with OK.</summary>
        public static Action<Form> Read ( List<string> messages )
        {
            return form =>
            {
                messages.Add ( Get<string> ( form, "msgbox_text" ) );
                form.DialogResult = DialogResult.OK;
            };
        }
    }
}
