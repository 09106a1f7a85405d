/*
 * Serves cached address format elements for an office, grouped by address format and a numeric ADS
 * id, and splits them into display rows. GetAll narrows the office's cached items by a parent key
 * built from the format and ADS id. Both GetElement overloads and GetRows read through GetAll.
 * When the ADS id is 0, the form-type overload of GetElement first takes the id from the office
 * record. SetDataDirtyInternallyInCache clears the cached groups for every address format under
 * one ADS id.
 */
using System;
using System.Collections.Generic;

using Quavozo.K2.Common.CacheItems.Data;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// AddressFormatElementCacheItemList
    /// </summary>
    public class AddressFormatElementCacheItemList<T> : CacheItemList<T>
        where T : DataItem, new()
    {
        /// <summary>
        /// FormTypes
        /// </summary>
        public enum FormTypes { OrderForm = 1, InternetOrderForm = 2, EditorForms = 3 };

        /// <summary>
        /// GetElement
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="ADF_Id"></param>
        /// <param name="ADS_Id"></param>
        /// <param name="AET_Id"></param>
        /// <returns></returns>
        public AddressFormatElement GetElement(int OFF_Id, ADF_AddressFormat ADF_Id, int ADS_Id, FormTypes formType, AET_AddressElementType AET_Id)
        {
            // An ADS id of 0 means the office default is used, picked by form type; a form type
            // outside the three cases leaves it at 0.
            if (ADS_Id == 0)
            {
                switch (formType)
                {
                    case FormTypes.OrderForm:
                        ADS_Id = Cache.Offices.GetSingle(OFF_Id).OFF_ADS_Id;
                        break;
                    case FormTypes.EditorForms:
                        ADS_Id = Cache.Offices.GetSingle(OFF_Id).OFF_ADS_Id_EditorForms;
                        break;
                    case FormTypes.InternetOrderForm:
                        ADS_Id = Cache.Offices.GetSingle(OFF_Id).OFF_ADS_Id_Internet;
                        break;
                }
            }
            // Delegates with the resolved id, which is still 0 if the chosen office field holds 0.
            return GetElement(OFF_Id, ADF_Id, ADS_Id, AET_Id);
        }

        /// <summary>
        /// GetElement
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="ADF_Id"></param>
        /// <param name="ADS_Id"></param>
        /// <param name="AET_Id"></param>
        /// <returns></returns>
        public AddressFormatElement GetElement(int OFF_Id, ADF_AddressFormat ADF_Id, int ADS_Id, AET_AddressElementType AET_Id)
        {
            // A null list from GetAll, for office 0 or an office with no cached data, is passed on
            // as null.
            List<T> items = GetAll(OFF_Id, ADF_Id, ADS_Id);
            if (items == null)
            {
                return null;
            }
            foreach (T t1 in items)
            {
                AddressFormatElement addressFormatElement = t1 as AddressFormatElement;
                // Returns the first element of the requested element type in list order; later
                // elements of the same type are never reached.
                if (addressFormatElement != null && addressFormatElement.AFE_AET_Id == AET_Id)
                {
                    return addressFormatElement;
                }
            }

            return null;
        }

        /// <summary>
        /// Part of the GUI selection of address format as a grid of seveal rows
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="ADF_Id"></param>
        /// <param name="ADS_Id"></param>
        /// <returns></returns>
        public List<AddressFormatElementRow> GetRows(int OFF_Id, ADF_AddressFormat ADF_Id, int ADS_Id)
        {
            // Split into rows by looking at AFE_Row numbers in the AddressFormatElement
            List<AddressFormatElementRow> rows = new List<AddressFormatElementRow>();
            // Unlike GetElement, a null list here yields an empty row list rather than null.
            List<T> items = GetAll(OFF_Id, ADF_Id, ADS_Id);
            if (items == null)
            {
                return rows;
            }
            AddressFormatElementRow row = new AddressFormatElementRow();
            // Stays null until the first element, so the first element never closes a row.
            int? lastRowNumber = null;
            foreach (T t1 in items)
            {
                AddressFormatElement addressFormatElement = t1 as AddressFormatElement;
                if (addressFormatElement != null)
                {
                    // A new row starts whenever AFE_Row differs from the previous element's, so
                    // grouping depends on the list order: AFE_Row values 1,1,2,1 give three rows,
                    // [1,1], [2] and [1].
                    if (lastRowNumber != null && lastRowNumber.Value != addressFormatElement.AFE_Row)
                    {
                        // Next row
                        if (row.Elements.Count > 0)
                        {
                            rows.Add(row);
                        }
                        row = new AddressFormatElementRow();
                    }
                    row.Elements.Add(addressFormatElement);
                    lastRowNumber = addressFormatElement.AFE_Row;
                }
            }

            // Adds the row still open after the loop; without this step the last row would be
            // dropped.
            if (row.Elements.Count > 0)
            {
                rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// GetAll
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="ADF_Id"></param>
        /// <param name="ADS_Id"></param>
        /// <returns></returns>
        public new List<T> GetAll(int OFF_Id, ADF_AddressFormat ADF_Id, int ADS_Id)
        {
            // Office id 0 returns null before any cache access.
            if (OFF_Id == 0)
            {   // Happens for invoicing
                return null;
            }

            var cachedOffice = GetOffice(OFF_Id, true);
            // No cached data for the office also gives null.
            if (cachedOffice == null)
            {
                return null;
            }
        
            // The parent key combines format and ADS id, so each pair maps to its own group of
            // items inside the office's cache.
            return cachedOffice.GetAll(AddressFormatElement.GetParentKey(ADF_Id, ADS_Id), false);
        }

        public AddressFormatElementCacheItemList(RefreshDataMessage.DataTypes refreshDataType)
            : base(refreshDataType)
        {

        }

        public AddressFormatElementCacheItemList(RefreshDataMessage.DataTypes refreshDataType, CacheItemList<T>.CacheLoadTypes cacheLoadTypes)
            : base(refreshDataType, cacheLoadTypes)
        {
        }

        /// <summary>
        /// SetDataDirtyInternallyInCache
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="ADS_Id"></param>
        public void SetDataDirtyInternallyInCache(int OFF_Id, int ADS_Id)
        {
            // Every defined address format is visited, because only the ADS id is known here.
            foreach (ADF_AddressFormat addressFormat in Enum.GetValues(typeof(ADF_AddressFormat)))
            {
                // Builds the parent id string from the numeric format and the ADS id, and the base
                // class then clears that group for the office.
                string ADF_Id = Util.GetKeyFromId((int)addressFormat, ADS_Id);

                base.ClearCacheParentId(OFF_Id, ADF_Id);
            }
        }
    }
}
