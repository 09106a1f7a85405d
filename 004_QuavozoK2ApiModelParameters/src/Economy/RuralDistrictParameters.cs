using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class RuralDistrictGetNewParameter
    {
        public int OFF_Id { get; set; }

    }

    public class RuralDistrictSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }

    }


    /// <summary>
    /// RDI_Active holds the state to set.
    /// </summary>
    public class RuralDistrictSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public bool RDI_Active { get; set; }

    }

    public class RuralDistrictChangeOrderParameter
    {

        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
        public Boolean Up { get; set; }

    }

    /// <summary>
    /// falling sorts all districts of the office in descending order.
    /// </summary>
    public class RuralDistrictChangeOrderAlphaParameter
    {

        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }

    }

    public class RuralDistrictCheckDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }

    public class RuralDistrictDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }

    public class RuralDistrictSearchParameter
    {

        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class RuralDistrictGetSingleParameter
    {

        public int OFF_Id { get; set; }
        public int RDI_Id { get; set; }
    }

    /// <summary>
    /// Like the price zone lookup, but scoped by district and SEL_Id; SearchMode is free text.
    /// </summary>
    public class RuralDistrictGetAllZipCodesParameter
    {

        public int OFF_Id { get; set; }

        public int RDI_Id { get; set; }

        public int SEL_Id { get; set; }

        public int COU_Id { get; set; }

        public string KeyWord { get; set; }

        public string SearchMode { get; set; }
    }

    /// <summary>
    /// StartDate and StopDate bound the sessions of one vehicle; their order is not checked here.
    /// </summary>
    public class RuralDistrictGetWorkingSessionsParameter
    {

        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime StopDate { get; set; }

    }


    public class RuralDistrictSaveParameter
    {
        public K2.Model.RuralDistrict mod { get; set; }
    }

}
