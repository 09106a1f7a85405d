/*
 * Holds an office id plus two optional ids, OCT_Id and OCA_Id, each null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetOrderCheckAutoConsolidationColumnControlSettingsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        public int? OCT_Id { get; set; }

        public int? OCA_Id { get; set; }

    }
    
}
