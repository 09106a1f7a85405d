using System;


namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class RegionGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RegionSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }

    public class RegionSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public bool REG_Active { get; set; }
    }

    public class RegionCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }


    public class RegionDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }

    /// <summary>
    /// falling picks descending alphabetical order for all regions of the office.
    /// </summary>
    public class RegionChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }
    }

    /// <summary>
    /// This property is up in lower case, unlike Up in the other change-order types, so bindings
    /// that match names exactly must use this spelling.
    /// </summary>
    public class RegionChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
        public Boolean up { get; set; }
    }

    public class RegionSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class RegionGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int REG_Id { get; set; }
    }

    public class RegionSaveParameter
    {
        public K2.Model.Region mod { get; set; }
    }
}
