/*
 * Holds the inputs for PriceCollectionCalculation operations as classes of bare auto-properties.
 * All but PriceCollectionCalculationSaveParameter carry OFF_Id, and most add PCC_Id. The ordering
 * and active classes add Up, falling or PCC_Active. GetNew and Search are the two classes that
 * take PLI_Id. Omitted ints read 0 and bools false.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    /// <summary>
    /// Besides OFF_Id this takes PLI_Id rather than a PCC_Id; an omitted PLI_Id reads 0.
    /// </summary>
    public class PriceCollectionCalculationGetNewParameter
    {
        public int  OFF_Id {get;set;}
        public int PLI_Id {get;set;}
    }

    public class PriceCollectionCalculationSetDefaultParameter
    {
        public int  OFF_Id {get;set;}
        public int  PCC_Id {get;set;}
    }

    public class PriceCollectionCalculationSetActiveParameter
    {
        public int  OFF_Id {get;set;}
        public int  PCC_Id {get;set;}
        public bool PCC_Active {get;set;}
    }

    public class PriceCollectionCalculationChangeOrderParameter
    {
        public int  OFF_Id {get;set;}
        public int  PCC_Id {get;set;}
        public bool Up {get;set;}
    }

    public class PriceCollectionCalculationChangeOrderAlphaParameter
    {
        public int  OFF_Id {get;set;}
        public bool falling {get;set;}
    }

    public class PriceCollectionCalculationCheckDeleteParameter
    {
        public int OFF_Id {get;set;}
        public int PCC_Id {get;set;}
    }

    public class PriceCollectionCalculationDeleteParameter
    {
        public int  OFF_Id {get;set;}
        public int PCC_Id {get;set;}
    }

    /// <summary>
    /// Search takes PLI_Id as well as OFF_Id and activeOnly.
    /// </summary>
    public class PriceCollectionCalculationSearchParameter
    {
        public int  OFF_Id {get;set;}
        public int PLI_Id {get;set;}
        public bool activeOnly {get;set;}
    }

    public class PriceCollectionCalculationGetSingleParameter
    {
        public int  OFF_Id {get;set;}
        public int PCC_Id {get;set;}
    }

    public class PriceCollectionCalculationSaveParameter
    {
        /// <summary>
        /// The record travels whole in mod, with no OFF_Id beside it.
        /// </summary>
        public PriceCollectionCalculation mod {get;set;}
    }
}
