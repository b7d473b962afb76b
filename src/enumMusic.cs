/*
 * A single value, Lyrics, the only member of this enum.
 */
namespace RALNORA
{
    public enum enumMusic
    {
        Lyrics
    }
}
