using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace MovieCollectionManager
{
    /// <summary>
    /// Reads and writes a collection file. A missing file gives FileNotFoundException and a file
    /// that is not a collection gives SerializationException, which MainForm catches.
    /// </summary>
    public class Serializator
    {
        private string file;

        public Serializator ( string file )
        {
            this.file = file;
        }

        public void Serialize ( MovieList movieList )
        {
            using ( FileStream stream = File.Create ( this.file ) )
            {
                new BinaryFormatter ().Serialize ( stream, movieList );
            }
        }

        public List<Movie> Deserialize ( string file )
        {
            using ( FileStream stream = File.OpenRead ( file ) )
            {
                return ( (MovieList) new BinaryFormatter ().Deserialize ( stream ) ).Movies;
            }
        }
    }
}
