/*
 * A single value, MenusSearch, for searching the available menus.
 */
namespace RALNORA
{
    public enum enumMenus
    {
        MenusSearch
    }
}
