/*
 * A single value, Website, the only member of this enum.
 */
namespace RALNORA
{
    public enum enumInternet
    {
        Website
    }
}
