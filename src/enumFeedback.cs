/*
 * A single value, FeedbackAdd, for adding feedback to the system.
 */
namespace RALNORA
{
    public enum enumFeedback
    {
        FeedbackAdd
    }
}
