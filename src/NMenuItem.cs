/*
 * Serializable menu item whose properties for ID, name, description, price, menu ID, picture and
 * two vote counts simply wrap private fields.
 */
using System;

namespace RALNORA
{
    [Serializable]
    public class NMenuItem
    {
        private int _ID;
        private string _Name;
        private string _Description;
        /// <summary>
        /// A decimal keeps a price such as 4.10 exact, which a double would not.
        /// </summary>
        private decimal _Price;
        private int _MenuID;
        private string _Picture;
        /// <summary>
        /// Nullable, so a missing count (null) stays distinct from zero votes; _ThumbsDown works
        /// the same way.
        /// </summary>
        private int? _ThumbsUp;
        private int? _ThumbsDown;

        public int ID { get { return _ID; } set { _ID = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
        public int MenuID { get { return _MenuID; } set { _MenuID = value; } }
        public string Picture { get { return _Picture; } set { _Picture = value; } }
        public int? ThumbsUp { get { return _ThumbsUp; } set { _ThumbsUp = value; } }
        public int? ThumbsDown { get { return _ThumbsDown; } set { _ThumbsDown = value; } }
    }
}
