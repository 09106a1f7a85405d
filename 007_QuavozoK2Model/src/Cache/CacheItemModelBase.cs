/*
 * Shared base for cache items that adds id, parent id, code, name and order to ModelBase. It
 * starts every instance as active until a loader overwrites IsActive.
 */
namespace Quavozo.K2.Model.Cache
{
    public class CacheItemModelBase : ModelBase
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }

        public CacheItemModelBase()
        {
            IsActive = true;
        }
    }
}
