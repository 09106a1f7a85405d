/*
 * Wraps one MessageGroup model as mod, which stays null until assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.Messages
{
    public class MessageGroupSaveParameter
    {
        public Quavozo.K2.Model.MessageGroup mod { get; set; }
    }
}
