/*
 * Carries a key for one cached entry: the office, a cache type from RefreshDataMessage.DataTypes,
 * and an id and parent id, either of which may be left null.
 */
namespace Quavozo.K2.Model.Cache
{
    public class CacheVerificationData
    {
        public CacheVerificationData() { }
        public CacheVerificationData(int OFF_Id, RefreshDataMessage.DataTypes cacheType, int? id, int? parentId)
        {
            this.OFF_Id = OFF_Id;
            CacheType = cacheType;
            Id = id;
            ParentId = parentId;
        }

        public RefreshDataMessage.DataTypes CacheType { get; set; }
        public int OFF_Id { get; set; }
        public int? Id { get; set; }
        public int? ParentId { get; set; }
    }
}
