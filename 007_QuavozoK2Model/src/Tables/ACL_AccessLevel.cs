namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// None is 0, the level given when no right is stored.
    /// </summary>
    public enum ACL_AccessLevel
    {
        None = 0,
    }
}
