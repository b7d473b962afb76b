/*
 * Values for adding, cancelling, deleting and editing a booking.
 */
namespace RALNORA
{
    public enum enumBooking
    {
        BookingAdd,
        BookingCancel,
        BookingDelete,
        BookingEdit
    }
}
