/*
 * Holds the inputs for PriceAddServiceType operations as classes of bare auto-properties. All but
 * PriceAddServiceTypeSaveParameter carry OFF_Id, and most add PAT_Id. The ordering and active
 * classes add Up, falling or PAT_Active. Omitted ints read 0 and bools false.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PriceAddServiceTypeGetNewParameter
    {
        public int OFF_Id {get;set;}
    }

    public class PriceAddServiceTypeSetDefaultParameter
    {
        public int  OFF_Id {get;set;}
        public int PAT_Id {get;set;}
    }

    public class PriceAddServiceTypeSetActiveParameter
    {
        public int  OFF_Id {get;set;}
        public int PAT_Id {get;set;}
        public bool PAT_Active {get;set;}
    }

    public class PriceAddServiceTypeChangeOrderParameter
    {
        public int  OFF_Id {get;set;}
        public int PAT_Id {get;set;}
        public bool Up {get;set;}
    }

    public class PriceAddServiceTypeChangeOrderAlphaParameter
    {
        public int  OFF_Id {get;set;}
        /// <summary>
        /// An omitted falling reads false, which is a valid choice, not an absent one.
        /// </summary>
        public bool falling {get;set;}
    }

    public class PriceAddServiceTypeCheckDeleteParameter
    {
        public int OFF_Id {get;set;}
        public int PAT_Id {get;set;}
    }

    public class PriceAddServiceTypeDeleteParameter
    {
        public int  OFF_Id {get;set;}
        public int PAT_Id {get;set;}
    }

    public class PriceAddServiceTypeSearchParameter
    {
        public int  OFF_Id {get;set;}
        public bool activeOnly {get;set;}
    }

    public class PriceAddServiceTypeGetSingleParameter
    {
        public int  OFF_Id {get;set;}
        public int PAT_Id {get;set;}
    }

    public class PriceAddServiceTypeSaveParameter
    {
        /// <summary>
        /// The record travels whole in mod, with no OFF_Id beside it.
        /// </summary>
        public PriceAddServiceType mod {get;set;}
    }
}
