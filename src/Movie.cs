using System;

namespace MovieCollectionManager
{
    /// <summary>
    /// One film of the collection. The values are kept as the text the user typed into AEMovieForm.
    /// </summary>
    [Serializable]
    public class Movie
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Director { get; set; }
        public string Year { get; set; }
        public string ReleaseDate { get; set; }
        public string Genres { get; set; }
        public string Runtime { get; set; }
        public string Type { get; set; }
        public string Source { get; set; }
        public string IMDB { get; set; }
        public string Date { get; set; }
        public string Actors { get; set; }
        public string Country { get; set; }
        public string Language { get; set; }
        public string Resolution { get; set; }
        public string Size { get; set; }
        public string Rating { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The cover's image file: a name inside the cover folder of the preferences, or a full path.
        /// </summary>
        public string Cover { get; set; }

        /// <summary>
        /// The list window shows each film by this text, and MainForm matches it against Title.
        /// </summary>
        public override string ToString ()
        {
            return this.Title;
        }
    }
}
