namespace Quavozo.K2.Model
{
    /// <summary>
    /// A notification preference of a customer (optionally narrowed to a customer reference or
    /// contact person), as edited in the register: the cached preference, with its id and
    /// customer under their column names.
    /// </summary>
    public class NotificationPreference : Cache.NotificationPreference
    {
        public int NOP_Id { get => Id; set => Id = value; }
        public int NOP_CUS_Id { get => ParentId; set => ParentId = value; }
    }
}
