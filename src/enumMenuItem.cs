/*
 * A single value, MenuItemsSearch, for searching the menu items.
 */
namespace RALNORA
{
    public enum enumMenuItem
    {
        MenuItemsSearch
    }
}
