/*
 * Holds the inputs for PriceAccountingType operations as classes of bare auto-properties. All but
 * PriceAccountingTypeSaveParameter carry OFF_Id, and most add PAE_Id. The ordering and active
 * classes add Up, falling or PAE_Active. Omitted ints read 0 and bools false.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PriceAccountingTypeGetNewParameter
    {
        public int OFF_Id {get;set;}
    }

    public class PriceAccountingTypeSetDefaultParameter
    {
        public int  OFF_Id {get;set;}
        public int PAE_Id {get;set;}
    }

    public class PriceAccountingTypeSetActiveParameter
    {
        public int  OFF_Id {get;set;}
        public int PAE_Id {get;set;}
        public bool PAE_Active {get;set;}
    }

    public class PriceAccountingTypeCheckDeleteParameter
    {
        public int OFF_Id {get;set;}
        public int PAE_Id {get;set;}
    }

    public class PriceAccountingTypeDeleteParameter
    {
        public int  OFF_Id {get;set;}
        public int PAE_Id {get;set;}
    }

    public class PriceAccountingTypeChangeOrderParameter
    {
        public int  OFF_Id {get;set;}
        public int PAE_Id {get;set;}
        /// <summary>
        /// An omitted Up reads false, which is a valid direction, not an absent one.
        /// </summary>
        public bool Up {get;set;}
    }

    public class PriceAccountingTypeChangeOrderAlphaParameter
    {
        public int  OFF_Id {get;set;}
        public bool falling {get;set;}
    }

    public class PriceAccountingTypeSearchParameter
    {
        public int  OFF_Id {get;set;}
        public bool activeOnly {get;set;}
    }

    public class PriceAccountingTypeGetSingleParameter
    {
        public int  OFF_Id {get;set;}
        public int PAE_Id {get;set;}
    }

    public class PriceAccountingTypeSaveParameter
    {
        /// <summary>
        /// The record travels whole in mod, with no OFF_Id beside it.
        /// </summary>
        public PriceAccountingType mod {get;set;}
    }
}
