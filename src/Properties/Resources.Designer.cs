namespace MovieCollectionManager.Properties
{
    /// <summary>
    /// The captions and missing-cover pictures of the two languages, from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ( resourceMan == null )
                {
                    resourceMan = new global::System.Resources.ResourceManager ( "MovieCollectionManager.Properties.Resources", typeof ( Resources ).Assembly );
                }
                return resourceMan;
            }
        }

        /// <summary>The Danish captions and messages, one a line.</summary>
        internal static string da2
        {
            get { return ResourceManager.GetString ( "da2" ); }
        }

        /// <summary>The English captions and messages, one a line.</summary>
        internal static string en2
        {
            get { return ResourceManager.GetString ( "en2" ); }
        }

        /// <summary>The English missing-cover picture.</summary>
        internal static global::System.Drawing.Bitmap miss1
        {
            get { return (global::System.Drawing.Bitmap) ResourceManager.GetObject ( "miss1" ); }
        }

        /// <summary>The Danish missing-cover picture.</summary>
        internal static global::System.Drawing.Bitmap miss2
        {
            get { return (global::System.Drawing.Bitmap) ResourceManager.GetObject ( "miss2" ); }
        }
    }
}
