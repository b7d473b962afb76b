/*
 * Two values, for connecting and for disconnecting a connection.
 */
namespace RALNORA
{
    public enum enumConnection
    {
        ConnectionConnect,
        ConnectionDisconnect
    }
}
