/*
 * Module names, used as the keys of CurrentInfo.moduleOptions.
 */
namespace RALNORA
{
    public enum enumModules
    {
        Chat,
        CheckOut,
        Games,
        Internet,
        Memoire,
        Personalization,
        Menu
    }
}
