namespace MovieCollectionManager
{
    /// <summary>
    /// The lines of da2 (0, Danish) or en2 (1, English). The collection windows and dialogs read
    /// them by line position, as MainForm.AttachLanguage does: line N of the file is element N - 1.
    /// </summary>
    internal static class Captions
    {
        public static string[] Lines ( int language )
        {
            string text = language == 0 ? Properties.Resources.da2 : Properties.Resources.en2;
            return text.Replace ( "\r", "" ).Split ( '\n' );
        }
    }
}
