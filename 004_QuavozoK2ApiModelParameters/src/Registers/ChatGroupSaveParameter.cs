/*
 * Wraps one Quavozo.K2.Model.ChatGroup in mod, which is null until a caller assigns it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupSaveParameter
    {
        public Quavozo.K2.Model.ChatGroup mod { get; set; }
    }
}
