/*
 * Checks that OrderSetting.GetTranslatedControlName maps each auto-dispatch direct property name
 * to its own check box control, which has the same name with a chk prefix.
 */
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Xunit;

namespace Quavozo.K2.Tests.QuavozoK2Common
{
    public class OrderSettingTests
    {
        [Theory]
        [InlineData("DEL_AutoDispatchDirectPickup", "chkDEL_AutoDispatchDirectPickup")]
        [InlineData("DEL_AutoDispatchDirectDelivery", "chkDEL_AutoDispatchDirectDelivery")]
        public void AnAutoDispatchDirectPropertyGoesToItsOwnCheckBox(string propertyName, string controlName)
        {
            Assert.Equal(controlName, OrderSetting.GetTranslatedControlName(propertyName));
        }
    }
}
