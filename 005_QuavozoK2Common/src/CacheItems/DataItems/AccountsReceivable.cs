/*
 * Holds an accounts receivable record as a cache item: its id, a parent id, an invoice print type
 * and five optional account ids. Load copies a DataRow into the properties, and every setter
 * raises a change event only when the value differs. All three fetch overrides call the single
 * cache query GetAccountsReceivables, passing no filter, a list of parent ids or a one-element id
 * list. FuelExtraRateRules is not stored; it goes back to the shared cache each time it is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
  public class AccountsReceivable : DataItem
  {
    #region Accessors and modifiers

    //AccountsReceivable ID.
    public int ARE_Id
    {
      // The record id is kept in the base Id.
      get { return Id; }
      set
      {
        if (Id != value)
        {
          Id = value;
          OnPropertyChanged("ARE_Id");
        }

      }

    }

    /// <summary>
    /// The parent id is kept in the base ParentId, so it is what parent-key lookups filter on.
    /// </summary>
    public int ARE_ARG_Id
    {
      get { return ParentId; }
      set
      {
        if (ParentId != value)
        {
          ParentId = value;
          OnPropertyChanged("ARE_ARG_Id");
        }

      }

    }

    private int _ARE_IPT_Id;
    /// <summary>
    /// Invoice print type: 1: Resource, 2: Brief 
    /// Ticket Print: When the Invoice print type is resource a separate ticket must be printed for each item.
    ///               When the Invoice Print Type is Brief one ticket is printed for total amount.
    /// </summary>
    public int ARE_IPT_Id
    {
      get { return _ARE_IPT_Id; }
      set
      {
        if (_ARE_IPT_Id != value)
        {
          _ARE_IPT_Id = value;
          OnPropertyChanged("ARE_IPT_Id");
        }

      }

    }

    private Nullable<int> _ARE_ACC_Id_Receivable; // Account receivable
    public Nullable<int> ARE_ACC_Id_Receivable
    {
      get { return _ARE_ACC_Id_Receivable; }
      set
      {
        // This comparison is lifted over nullable values: null against 5 is unequal, and null
        // against null is equal, so setting null twice raises one event.
        if (_ARE_ACC_Id_Receivable != value)
        {
          _ARE_ACC_Id_Receivable = value;
          OnPropertyChanged("ARE_ACC_Id_Receivable");
        }
      }
    }

    private Nullable<int> _ARE_ACC_Id_Advance;
    public Nullable<int> ARE_ACC_Id_Advance
    {
      get { return _ARE_ACC_Id_Advance; }
      set
      {
        if (_ARE_ACC_Id_Advance != value)
        {
          _ARE_ACC_Id_Advance = value;
          OnPropertyChanged("ARE_ACC_Id_Advance");
        }
      }
    }
    
    private Nullable<int> _ARE_ACC_Id_Depreciation;
    public Nullable<int> ARE_ACC_Id_Depreciation
    {
      get { return _ARE_ACC_Id_Depreciation; }
      set
      {
        if (_ARE_ACC_Id_Depreciation != value)
        {
          _ARE_ACC_Id_Depreciation = value;
          OnPropertyChanged("ARE_ACC_Id_Depreciation");
        }
      }
    }
   
    private Nullable<int> _ARE_ACC_Id_BankFees;
    public Nullable<int> ARE_ACC_Id_BankFees
    {
      get { return _ARE_ACC_Id_BankFees; }
      set
      {
        if (_ARE_ACC_Id_BankFees != value)
        {
          _ARE_ACC_Id_BankFees = value;
          OnPropertyChanged("ARE_ACC_Id_BankFees");
        }
      }
    }

    private Nullable<int> _ARE_ACC_Id_ExchangeLoss;
    public Nullable<int> ARE_ACC_Id_ExchangeLoss
    {
      get { return _ARE_ACC_Id_ExchangeLoss; }
      set
      {
        if (_ARE_ACC_Id_ExchangeLoss != value)
        {
          _ARE_ACC_Id_ExchangeLoss = value;
          OnPropertyChanged("ARE_ACC_Id_ExchangeLoss");
        }
      }
    }

    #endregion

    public override void Load(DataRow dr)
    {
      // These four columns are cast directly, and a direct cast of DBNull throws, so they must
      // hold values.
      OFF_Id = (int)dr["OFF_Id"];
      ARE_Id = (int)dr["ARE_Id"];
      ARE_ARG_Id = (int)dr["ARE_ARG_Id"];
      ARE_IPT_Id = (int)dr["ARE_IPT_Id"];
      // The account columns go through Util.CheckForNullableInteger instead of an int cast, since
      // a direct cast of a DBNull value would throw.
      ARE_ACC_Id_Receivable = Util.CheckForNullableInteger(dr["ARE_ACC_Id_Receivable"]);
      ARE_ACC_Id_Advance = Util.CheckForNullableInteger(dr["ARE_ACC_Id_Advance"]);
      ARE_ACC_Id_Depreciation = Util.CheckForNullableInteger(dr["ARE_ACC_Id_Depreciation"]);
      ARE_ACC_Id_BankFees = Util.CheckForNullableInteger(dr["ARE_ACC_Id_BankFees"]);
      ARE_ACC_Id_ExchangeLoss = Util.CheckForNullableInteger(dr["ARE_ACC_Id_ExchangeLoss"]);
    }

    public override DataSet GetAll(int OFF_Id)
    {
      // Passing null for both the parent list and the id list leaves the query unfiltered apart
      // from the office.
      return _cache.GetAccountsReceivables(OFF_Id, null, null);
    }

    public override DataSet GetAll(int OFF_Id, string parentKey)
    {
      // The parent key becomes a list of ids, so this query can filter on more than one parent.
      List<int> parentIds = Util.GetIdListFromKey(parentKey);
      return _cache.GetAccountsReceivables(OFF_Id, parentIds, null);
    }

    public override DataSet GetSingle(int OFF_Id, int id)
    {
      // Wrapping the single id in a list lets one query serve both single and list lookups.
      List<int> ids = Util.GetIdListFromId(id);
      return _cache.GetAccountsReceivables(OFF_Id, null, ids);
    }

    public List<FuelExtraRateRule> FuelExtraRateRules
    {
        // Each read queries the cache with this record's office and id; the result is not kept on
        // this object.
        get { return Quavozo.K2.Common.Cache.FuelExtraRateRules.GetAll(OFF_Id, ARE_Id); }
    }

  }
}
