/*
 * Thread choices for delivery, numbered 0 to 2: publisher, background or user interface.
 */
namespace ZENTANOR.Common.EventBrokers
{
    public enum ThreadOption
    {
        Publisher,
        Background,
        UserInterface
    }
}
