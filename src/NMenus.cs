/*
 * Serializable pair of a menu ID and a menu name, both public fields.
 */
using System;

namespace RALNORA
{
    [Serializable]
    public class NMenus
    {
        public int MenuID;
        public string MenuName;
    }
}
