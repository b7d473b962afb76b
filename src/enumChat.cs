/*
 * Values for chat connect, disconnect, send and receive-message operations.
 */
namespace RALNORA
{
    public enum enumChat
    {
        ChatConnect,
        ChatDisconnect,
        ChatSend,
        ChatReceiveMsg
    }
}
