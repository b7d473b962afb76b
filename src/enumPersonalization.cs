/*
 * Values for getting genres, TV channels and AC temperature, and for sending votes.
 */
namespace RALNORA
{
    public enum enumPersonalization
    {
        GetGenres,
        GetTVChannels,
        GetACTemp,
        SendVotes
    }
}
