/*
 * Wraps one Quavozo.K2.Model.ChatGroupMember in mod, which is null until a caller assigns it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupMemberSaveParameter
    {
        public Quavozo.K2.Model.ChatGroupMember mod { get; set; }
    }
}
