using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PriceVehicleTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// SetDefault takes one vehicle type id per office.
    /// </summary>
    public class PriceVehicleTypeSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }

    }

    /// <summary>
    /// PVT_Active is the wanted state, not a toggle.
    /// </summary>
    public class PriceVehicleTypeSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool PVT_Active { get; set; }

    }

    public class PriceVehicleTypeChangeOrderParameter
    {

        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        public Boolean Up { get; set; }

    }

    /// <summary>
    /// With no item id, this request reorders all vehicle types of the office by name; falling
    /// means descending.
    /// </summary>
    public class PriceVehicleTypeChangeOrderAlphaParameter
    {

        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }

    }

    public class PriceVehicleTypeCheckDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }

    public class PriceVehicleTypeDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }


    public class PriceVehicleTypeSearchParameter
    {

        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class PriceVehicleTypeGetSingleParameter
    {

        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }

    public class PriceVehicleTypeSaveParameter
    {
        public K2.Model.PriceVehicleType mod { get; set; }
    }
}
