/*
 * Two values, for adding and for deleting a favorite.
 */
namespace RALNORA
{
    public enum enumFavorite
    {
        FavoriteAdd,
        FavoriteDelete
    }
}
