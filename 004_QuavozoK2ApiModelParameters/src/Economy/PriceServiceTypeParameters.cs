using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PriceServiceTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class PriceServiceTypeSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }

    }

    public class PriceServiceTypeSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public bool PST_Active { get; set; }

    }

    /// <summary>
    /// Up moves the service type one step in the order; the alphabetical variant below reorders all
    /// of them instead.
    /// </summary>
    public class PriceServiceTypeChangeOrderParameter
    {

        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
        public Boolean Up { get; set; }

    }

    public class PriceServiceTypeChangeOrderAlphaParameter
    {

        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }

    }

    public class PriceServiceTypeCheckDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    public class PriceServiceTypeDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }


    public class PriceServiceTypeSearchParameter
    {

        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class PriceServiceTypeGetSingleParameter
    {

        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }


    public class PriceServiceTypeSaveParameter
    {
        public K2.Model.PriceServiceType mod { get; set; }
    }

    /// <summary>
    /// Service times are saved through their own model, apart from the service type itself.
    /// </summary>
    public class PriceServiceTypeSavePriceServiceTimeParameter
    {
        public K2.Model.PriceServiceTime model { get; set; }
    }

    public class PriceServiceTypeGetPriceServiceTimeParameter
    {

        public int OFF_Id { get; set; }
        public int PST_Id { get; set; }
    }

    /// <summary>
    /// STG_Id and PST_Id are nullable, so either filter can be left out; null is a different value
    /// from zero here.
    /// </summary>
    public class PriceServiceTypeGetPriceServiceTimesParameter
    {

        public int OFF_Id { get; set; }
        public int? STG_Id { get; set; }
        public int? PST_Id { get; set; }
    }

}
