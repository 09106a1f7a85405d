/*
 * Groups the inputs for currency and currency-rate operations into one class per operation, each a
 * set of auto-properties with no logic or checks. Two families sit side by side. The classes
 * ending in Old take every field flat. The newer ones either pass ids and flags or wrap a whole
 * Currency or CurrencyRate in mod. All classes but the two mod wrappers carry OFF_Id. Omitted
 * values fall to type defaults: 0 for int and decimal, false for bool, null for string and
 * DateTime.MinValue for DateTime.
 */
using System;
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class CurrencyGetAllOldParameter
    {
        public int OFF_Id {get;set;}
        public bool activeOnly {get;set;}
    }

    public class CurrencyGetAllSingleOldParameter
    {
        public int OFF_Id {get;set;}
        public int CUR_Id {get;set;}
    }

    public class CurrencySetDefaultOldParameter
    {
        public int OFF_Id {get;set;}
        public int CUR_Id {get;set;}
    }

    /// <summary>
    /// Every currency field is its own property here, unlike CurrencySaveParameter. The decimal
    /// counts and lowest units are plain int and decimal with no range set on them, so an omitted
    /// value reads as 0.
    /// </summary>
    public class CurrencySaveOldParameter
    {
        public int      OFF_Id {get;set;}
        public int      CUR_Id {get;set;}
        public string   CUR_Name {get;set;}
        public string   CUR_Code {get;set;}
        public string   CUR_ExternalCode {get;set;}
        public string   CUR_Symbol {get;set;}
        public bool     CUR_SymbolBeforeValue {get;set;}
        public int      CUR_NumberOfDecimalsPrice {get;set;}
        public int      CUR_NumberOfDecimalsTax {get;set;}
        public decimal  CUR_LowestUnitPrice {get;set;}
        public decimal  CUR_LowestUnitInvoice {get;set;}
        public decimal  CUR_LowestUnitSupplierBill {get;set;}        
    }

    /// <summary>
    /// CRA_Date and OldDate are both non-nullable. An omitted date therefore arrives as
    /// DateTime.MinValue and cannot be told apart from that value being sent on purpose.
    /// </summary>
    public class CurrencySaveRateOldParameter
    {
        public int      OFF_Id {get;set;}        
        public int      CRA_Id {get;set;}
        public int      CRA_CUR_Id_From {get;set;}
        public int      CRA_CUR_Id_To {get;set;}
        public decimal  CRA_Rate {get;set;}
        public int      CRA_Unit {get;set;}
        public DateTime CRA_Date {get;set;}
        public DateTime OldDate {get;set;}
    }

    /// <summary>
    /// There is no direction flag here, unlike CurrencyChangeOrderAlphaParameter with its falling
    /// property.
    /// </summary>
    public class CurrencyChangeOrderAlphaOldParameter
    {
        public int      OFF_Id {get;set;}
    }

    public class CurrencyGetSingleOldParameter{
        public int OFF_Id {get;set;}
        public int CUR_Id {get;set;}
    }

    public class CurrencyDeleteRateOldParameter
    {
        public int OFF_Id {get;set;}
        public int CRA_Id {get;set;}
    }

    public class CurrencyGetCurrencySettingsParameter
    {
        public int OFF_Id {get;set;}
        public int CUR_Id {get;set;}
    }

    public class CurrencyGetCurrencyRatesParameter
    {
        public int OFF_Id {get;set;}
        public int CUR_Id {get;set;}
    }

    public class CurrencyGetAllCurrenciesParameter
    {
        public int OFF_Id {get;set;}
    }

    public class CurrencyGetNewParameter
    {
        public int OFF_Id {get;set;} 
    }

    public class CurrencySetDefaultParameter
    {
        public int OFF_Id {get;set;} 
        public int CUR_Id {get;set;}	
    }

    public class CurrencySetActiveParameter
    {
        public int OFF_Id {get;set;} 
        public int  CUR_Id {get;set;}
        public bool CUR_Active {get;set;}
    }

    public class CurrencyCheckDeleteParameter
    {
        public int OFF_Id {get;set;} 
        public int  CUR_Id {get;set;}
    }


    public class CurrencyDeleteParameter
    {
        public int  OFF_Id {get;set;} 
        public int  CUR_Id {get;set;}
    }

    public class CurrencyChangeOrderParameter
    {
        public int  OFF_Id {get;set;} 
        public int  CUR_Id {get;set;}
        public bool Up {get;set;}
    }

    public class CurrencyChangeOrderAlphaParameter
    {
        public int  OFF_Id {get;set;} 
        public bool falling {get;set;}
    }

    /// <summary>
    /// All inputs are non-nullable, so an omitted CurrencyDate reads DateTime.MinValue and an
    /// omitted ValueFrom reads 0.
    /// </summary>
    public class CurrencyApplyExchangeParameter
    {
        public int      OFF_Id {get;set;} 
        public int      CUR_Id_From {get;set;}
        public int      CUR_Id_To {get;set;}
        public DateTime CurrencyDate {get;set;}
        public decimal  ValueFrom {get;set;}
    }

    public class CurrencySearchParameter
    {
        public int  OFF_Id {get;set;} 
        public bool activeOnly {get;set;}
    }

    public class CurrencyGetSingleParameter
    {
        public int OFF_Id {get;set;} 
        public int CUR_Id {get;set;}

    }

    public class CurrencySaveParameter
    {
        public Currency mod {get;set;}
    }

    /// <summary>
    /// As with CurrencySaveParameter, the rate record travels whole in mod and no OFF_Id sits
    /// beside it.
    /// </summary>
    public class CurrencySaveRateParameter
    {
        public CurrencyRate mod {get;set;}
    }

    
}
