using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class ProductGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class ProductSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }

    }

    /// <summary>
    /// PRO_Active is the state to set for the product.
    /// </summary>
    public class ProductSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
        public bool PRO_Active { get; set; }

    }

    public class ProductChangeOrderParameter
    {

        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
        public Boolean Up { get; set; }

    }

    /// <summary>
    /// Sorts all products of the office by name; falling means descending.
    /// </summary>
    public class ProductChangeOrderAlphaParameter
    {

        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }

    }

    public class ProductCheckDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }

    public class ProductDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }


    /// <summary>
    /// activeOnly limits the result to active products.
    /// </summary>
    public class ProductSearchParameter
    {

        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class ProductGetSingleParameter
    {

        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }

    public class ProductSaveParameter
    {
        public K2.Model.Product mod { get; set; }
    }
}
