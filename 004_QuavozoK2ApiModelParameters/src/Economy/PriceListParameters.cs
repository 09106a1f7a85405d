using System;
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    /// <summary>
    /// GetNew needs only the office, because the new price list has no id yet.
    /// </summary>
    public class PriceListGetNewParameter {
        public int OFF_Id { get; set; }
    }

    public class PriceListSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }

    }
    /// <summary>
    /// PLI_Active holds the state to set, so one request type serves both activating and
    /// deactivating.
    /// </summary>
    public class PriceListSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public bool PLI_Active { get; set; }
    }

    public class PriceListCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    /// <summary>
    /// Up gives the direction of a one-step move of a single price list in the order.
    /// </summary>
    public class PriceListChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
        public Boolean Up { get; set; }
    }

    /// <summary>
    /// Alphabetical reorder touches every price list of the office, so no PLI_Id is given; falling
    /// chooses descending order.
    /// </summary>
    public class PriceListChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    public class PriceListSearchParameter
    {
        public int OFF_Id { get; set; }
        public Boolean activeOnly { get; set; }
    }

    /// <summary>
    /// Carries a System.Data DataSet rather than ids, to be turned into a list of models.
    /// </summary>
    public class PriceListFillModelListParameter
    {
        public DataSet ds { get; set; }
    }

    public class PriceListGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }

    public class PriceListSaveParameter
    {
        public K2.Model.PriceList mod { get; set; }
    }

}
