/*
 * Request parameter classes for delivery create types, covering search, single fetch, save,
 * reorder, delete check, delete and active flag. The search class uses activeOnly and single fetch
 * uses DCT_Id. The reorder, delete and active classes instead use the generic names itemId, up and
 * active. Callers must set itemId explicitly, since it arrives as 0 otherwise.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class DeliveryCreateTypeSearchParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }
    public class DeliveryCreateTypeGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 DCT_Id { get; set; }
    }
    public class DeliveryCreateTypeSaveParameter
    {
        public Quavozo.K2.Model.DeliveryCreateType mod { get; set; }
    }
    public class DeliveryCreateTypeChangeOrderAlphaParameter
    {
        public Int32 OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    public class DeliveryCreateTypeChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 itemId { get; set; }
        /// <summary>
        /// Lowercase up here, where the other files use Up.
        /// </summary>
        public Boolean up { get; set; }
    }

    public class DeliveryCreateTypeCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 itemId { get; set; }
    }

    public class DeliveryCreateTypeDeleteParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 itemId { get; set; }
    }

    public class DeliveryCreateTypeSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 itemId { get; set; }
        public Boolean active { get; set; }
    }
}
