namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// The member name is sent to the routing service as the emission class.
    /// </summary>
    public enum EMC_EmissionClass
    {
        Euro4 = 1,
    }
}
