/*
 * Holds the inputs for PriceExpenseType operations as classes of bare auto-properties. All but
 * PriceExpenseTypeSaveParameter carry OFF_Id, and most add PET_Id. The ordering and active classes
 * add Up, falling or PET_Active. Omitted ints read 0 and bools false.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PriceExpenseTypeGetNewParameter
    {
        public int OFF_Id {get;set;}
    }

    public class PriceExpenseTypeSetDefaultParameter
    {
        public int  OFF_Id {get;set;}
        public int PET_Id {get;set;}
    }

    public class PriceExpenseTypeSetActiveParameter
    {
        public int  OFF_Id {get;set;}
        public int PET_Id {get;set;}
        public bool PET_Active {get;set;}
    }

    public class PriceExpenseTypeChangeOrderParameter
    {
        public int  OFF_Id {get;set;}
        public int PET_Id {get;set;}
        public bool Up {get;set;}
    }

    public class PriceExpenseTypeChangeOrderAlphaParameter
    {
        public int  OFF_Id {get;set;}
        public bool falling {get;set;}
    }

    public class PriceExpenseTypeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    public class PriceExpenseTypeDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    public class PriceExpenseTypeSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class PriceExpenseTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    public class PriceExpenseTypeSaveParameter
    {
        /// <summary>
        /// The K2.Model qualification picks the type from that namespace even if the imported
        /// Quavozo.K2.Server namespace also held a PriceExpenseType. The record travels whole in
        /// mod, with no OFF_Id beside it.
        /// </summary>
        public K2.Model.PriceExpenseType mod { get; set; }
    }


}
