namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    /// <summary>
    /// Each cache request takes only the office, so the lookups it names are always loaded per
    /// office.
    /// </summary>
    public class RuleFormTypeCacheGetAllAccountsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllAccountingGroupsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllAddServiceTypesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllExpenseTypesParameter
    {
        public int OFF_Id { get; set; }
    }


    public class RuleFormTypeCacheGetAllPriceCollectionCalculationsParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllMaterialsitesParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Unlike the GetAll requests, this one is named for customers in use rather than all
    /// customers.
    /// </summary>
    public class RuleFormTypeCacheGetUsedCustomersParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Only this cache request picks one item, the customer given by CUS_Id.
    /// </summary>
    public class RuleFormTypeCacheGetSpecificCustomerParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllVehicleTypesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllServiceTypesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllOfficesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllDriversParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllVehiclesParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllSubcontractorsParameter
    {
        public int OFF_Id { get; set; }
    }


    public class RuleFormTypeCacheGetAllContainersParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RuleFormTypeCacheGetAllPriceListsParameter
    {
        public int OFF_Id { get; set; }
    }







}
