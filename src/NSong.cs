/*
 * Serializable song with name, artist, lyrics, genre and path properties over private fields.
 */
using System;

namespace RALNORA
{
    [Serializable]
    public class NSong
    {
        private string _Name;
        private string _Artist;
        private string _Lyrics;
        private string _Genre;
        private string _Path;

        /// <summary>
        /// The parameterless constructor leaves every property null.
        /// </summary>
        public NSong() { }

        /// <summary>
        /// Takes genre before lyrics, which differs from the property order, so callers must pass
        /// the arguments in exactly this sequence.
        /// </summary>
        public NSong(string name, string artist, string genre, string lyrics, string path)
        {
            Name = name;
            Artist = artist;
            Lyrics = lyrics;
            Genre = genre;
            Path = path;
        }

        public string Name { get { return _Name; } set { _Name = value; } }
        public string Artist { get { return _Artist; } set { _Artist = value; } }
        public string Lyrics { get { return _Lyrics; } set { _Lyrics = value; } }
        public string Genre { get { return _Genre; } set { _Genre = value; } }
        public string Path { get { return _Path; } set { _Path = value; } }
    }
}
