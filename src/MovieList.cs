using System;
using System.Collections.Generic;

namespace MovieCollectionManager
{
    /// <summary>
    /// The whole collection as it is written to the collection file.
    /// </summary>
    [Serializable]
    public class MovieList
    {
        public List<Movie> Movies { get; set; }

        public MovieList ( List<Movie> movies )
        {
            this.Movies = movies;
        }
    }
}
