/*
 * Attachment search modes: Unknown is 0 and the default, and Imported is 1.
 */
namespace Quavozo.K2.Model.Orders
{
    public class Attachments
    {
        public enum SearchMode
        {
            Unknown,
            Imported,
        }
    }
}
