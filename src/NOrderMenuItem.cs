/*
 * Serializable order line that ties a menu item to an order, with a comment and a timestamp.
 */
using System;

namespace RALNORA
{
    [Serializable]
    public class NOrderMenuItem
    {
        public int OrderMenuItemID;
        public int MenuItemID;
        /// <summary>
        /// Defaults to 1, so a new line counts one unit.
        /// </summary>
        public int MenuItemQuantity = 1;
        public string MenuItemComment;
        public int OrderID;
        public DateTime AtDate;
    }
}
