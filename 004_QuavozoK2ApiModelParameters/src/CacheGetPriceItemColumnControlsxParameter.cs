namespace Quavozo.K2.Api.Model.Parameters
{
    public class CacheGetPriceItemColumnControlsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// PriceItemColumnControls Ids.
        /// </summary>
        public int? PIC_Id { get; set; }
    }
}
