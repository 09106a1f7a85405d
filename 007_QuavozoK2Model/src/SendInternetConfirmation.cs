/*
 * Internal class with only an empty constructor and no base type.
 */
namespace Quavozo.K2.Model
{
    class SendInternetConfirmation
    {
        public SendInternetConfirmation()
        {

        }

    }
}
