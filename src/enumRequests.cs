/*
 * Three values: CallWaiter, MaleWC and FemaleWC.
 */
namespace RALNORA
{
    public enum enumRequests
    {
        CallWaiter,
        MaleWC,
        FemaleWC
    }
}
