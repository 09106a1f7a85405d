/*
 * Argument classes for price vehicle type name, list and single lookups, each pairing OFF_Id with
 * PVT_Id. They use no Boolean or DateTime, so no System import is needed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
    public class PriceVehicleTypeSetNameParameter {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
        public string PVT_Name { get; set; }
    }

    public class PriceVehicleTypeGetAllSingleParameter {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }

    public class PriceVehicleTypeGetSingleParameter {
        public int OFF_Id { get; set; }
        public int PVT_Id { get; set; }
    }

}
