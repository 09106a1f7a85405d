using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class ProductGroupGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// SetDefault names one product group within the office.
    /// </summary>
    public class ProductGroupSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int PRG_Id { get; set; }

    }

    public class ProductGroupSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int PRG_Id { get; set; }
        public bool PRG_Active { get; set; }

    }

    public class ProductGroupCheckDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PRG_Id { get; set; }
    }

    public class ProductGroupDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PRG_Id { get; set; }
    }

    /// <summary>
    /// No group id is needed; all groups of the office are sorted, descending when falling is true.
    /// </summary>
    public class ProductGroupChangeOrderAlphaParameter
    {

        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }

    }

    /// <summary>
    /// Up gives the direction of a one-step move.
    /// </summary>
    public class ProductGroupChangeOrderParameter
    {

        public int OFF_Id { get; set; }
        public int PRG_Id { get; set; }
        public Boolean Up { get; set; }

    }

    public class ProductGroupSearchParameter
    {

        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class ProductGroupGetSingleParameter
    {

        public int OFF_Id { get; set; }
        public int PRG_Id { get; set; }
    }

    public class ProductGroupSaveParameter
    {
        public K2.Model.ProductGroup mod { get; set; }
    }
}
