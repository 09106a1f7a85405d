/*
 * Holds the inputs for PaymentImport operations as classes of bare auto-properties. All but
 * PaymentImportSaveParameter, which wraps the record in mod, carry OFF_Id.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PaymentImportGetNewParameter
    {
        public int OFF_Id {get;set;}
    }

    public class PaymentImportGetSingleParameter
    {
        public int OFF_Id {get;set;}
        public int PAI_Id {get;set;}
    }

    public class PaymentImportGetAllParameter
    {
        public int OFF_Id {get;set;}
        public bool activeOnly {get;set;}
    }

    public class PaymentImportSetActiveParameter
    {
        public int OFF_Id {get;set;}
        public int PAI_Id {get;set;}
        public bool PAI_Active {get;set;}
    }

    /// <summary>
    /// PAI_Id travels with PAI_Name; an omitted id reads 0 and an omitted name reads null.
    /// </summary>
    public class PaymentImportNameBusyParameter
    {
        public int    OFF_Id {get;set;}
        public int    PAI_Id {get;set;}
        public string PAI_Name {get;set;}
    }

    public class PaymentImportSaveParameter
    {
        public PaymentImport mod {get;set;}
    }

    /// <summary>
    /// Here, and in the delete and change-order classes below, the record is named by itemId rather
    /// than PAI_Id.
    /// </summary>
    public class PaymentImportCheckDeleteParameter
    {
        public int OFF_Id {get;set;}
        public int itemId {get;set;}
    }

    public class PaymentImportDeleteParameter
    {
        public int OFF_Id {get;set;}
        public int itemId {get;set;}
    }

    public class PaymentImportChangeOrderParameter
    {
        public int OFF_Id {get;set;}
        public int itemId {get;set;}
        /// <summary>
        /// The property is lower-case up, where the other ordering classes in this folder use Up.
        /// C# property names are case-sensitive, so code setting it must use this exact spelling.
        /// </summary>
        public bool up {get;set;}
    }

    public class PaymentImportChangeOrderAlphaParameter
    {
        public int OFF_Id {get;set;}
        public bool falling {get;set;}
    }
}
