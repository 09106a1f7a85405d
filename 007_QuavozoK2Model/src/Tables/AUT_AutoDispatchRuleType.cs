namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// PICKUP is 1 (the From rules) and DELIVERY is 2 (the To rules), as the server sorts AUD_AUT_Id.
    /// </summary>
    public enum AUT_AutoDispatchRuleType
    {
        PICKUP = 1,
        DELIVERY = 2,
        RouteStartsAtHub = 3,
        RouteEndsAtHub = 4,
    }
}
