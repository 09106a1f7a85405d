namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// 0 is no terminology set.
    /// </summary>
    public enum DTT_Terminology
    {
        Vv = 1,
        Csom,
        Nt,
        Customer,
        Enduser,
        Dk,
    }
}
