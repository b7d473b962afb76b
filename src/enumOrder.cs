/*
 * Two values, for adding an order and for getting one.
 */
namespace RALNORA
{
    public enum enumOrder
    {
        OrderAdd,
        OrderGet
    }
}
