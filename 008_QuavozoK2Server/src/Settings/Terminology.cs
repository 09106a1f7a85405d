/*
 * Reads and writes terminology entries held as TerminologyLocation, TerminologyValue and
 * TerminologyUserValue records, through k2_dtv_* stored procedures. GetAll and GetAllLanguages
 * return raw DataSets. Search maps three result tables into the nested Result holder. The list
 * overload of Save walks value/user-value pairs and sends each to DeleteUserValue or the
 * nine-argument Save. It writes the returned key back onto whichever model the ChangeMainValue
 * flag selects.
 */
using Quavozo.K2.Model.Settings;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class Terminology : DatabaseAccess
    {
        /// <summary>
        /// OFF_Id is not sent. Mode is sent as the enum member's name in upper case, not as its
        /// numeric value.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int DTT_Id, K2.Model.Settings.Terminology.SearchMode Mode, string SearchString)
        {
            return ExecuteDataSet("k2_dtv_get_all",
                new object[] { "DTT_Id", DTT_Id, "Mode", Mode.ToString().ToUpper(), "SearchString", SearchString });
        }

        /// <summary>
        /// Sends no parameters, and OFF_Id is unused.
        /// </summary>
        public DataSet GetAllLanguages(int OFF_Id)
        {
            return ExecuteDataSet("k2_dtv_get_all_languages", new object[] { });
        }

        public bool DeleteUserValue(int OFF_Id, int DTU_Id)
        {
            return ExecuteNonQuery("k2_dtv_delete_user_value",
                new object[] { "OFF_Id", OFF_Id, "DTU_Id", DTU_Id });
        }

        public int Save(int OFF_Id, int DTV_Id, int DTV_DTL_Id, int DTU_Id, int DTU_DTT_Id, string DTU_Tag, string Value, string Format, bool ChangeMainValue)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_dtv_save",
                new object[] { "DTV_Id", DTV_Id, "DTV_DTL_Id", DTV_DTL_Id, "DTU_Id", DTU_Id, "DTU_DTT_Id", DTU_DTT_Id, "DTU_Tag", DTU_Tag, "Value", Value, "Format", Format, "ChangeMainValue", ChangeMainValue }));
        }

        /// <summary>
        /// Saves one user value model directly and returns the scalar. Unlike the list overload, it
        /// does not write the result back onto the model.
        /// </summary>
        public int Save(int OFF_Id, bool changeMainValue, Model.TerminologyUserValue model)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_dtv_save_user_value",
                new object[] { "DTU_Id", model.DTU_Id, "DTU_DTT_Id", model.DTU_DTT_Id, "DTU_Tag", model.DTU_Tag, "DTU_Format", model.DTU_Format, "DTU_value", model.DTU_Value, "ChangeMainValue", changeMainValue }));
        }

        /// <summary>
        /// OFF_Id is not sent. The value is addressed by DTT_Id and DTL_Tag instead.
        /// </summary>
        public int SaveSingle(int OFF_Id, int DTT_Id, string DTL_Tag, string DTV_Format, string DTV_Value)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_dtv_save_single",
                new object[] { "DTT_Id", DTT_Id, "DTL_Tag", DTL_Tag, "DTV_Format", DTV_Format, "DTV_Value", DTV_Value }));
        }

        /// <summary>
        /// Walks the pairs in order, where Item1 is the main value and Item2 the user value. Only
        /// Item2's SaveAction decides between deleting and saving.
        /// </summary>
        public bool Save(int OFF_Id, bool ChangeMainValue, List<Tuple<Model.TerminologyValue, Model.TerminologyUserValue>> items)
        {
            foreach (Tuple<Model.TerminologyValue, Model.TerminologyUserValue> tuple in items)
            {
                if (tuple.Item2.SaveAction == Model.ModelBase.SaveActions.Delete)
                {
                    // A user value with DTU_Id 0 has no stored row, so no delete call is made and
                    // only the key is reset.
                    if (tuple.Item2.DTU_Id != 0)
                    { DeleteUserValue(OFF_Id, tuple.Item2.DTU_Id); }
                    tuple.Item2.DTU_Id = 0;
                }
                else
                {
                    int result = Save(OFF_Id, tuple.Item1.DTV_Id, tuple.Item1.DTV_DTL_Id, tuple.Item2.DTU_Id, tuple.Item2.DTU_DTT_Id, tuple.Item2.DTU_Tag, tuple.Item2.DTU_Value, tuple.Item1.DTV_Format, ChangeMainValue);
                    // The one returned key means different things depending on the flag. Example:
                    // with ChangeMainValue false and a result of 42, DTV_Id becomes 42 and DTU_Id
                    // becomes 0. With true, DTU_Id becomes 42.
                    if (ChangeMainValue)
                    { tuple.Item2.DTU_Id = result; }
                    else
                    {
                        tuple.Item1.DTV_Id = result;
                        tuple.Item2.DTU_Id = 0;
                    }
                }
            }
            // Returns true once every pair has been visited. Results of the individual calls are
            // not checked.
            return true;
        }

        public Result Search(int OFF_Id, string keyWord)
        {
            Result result = new Result();

            DataSet ds;
            ds = ExecuteDataSet("k2_dtv_search",
                 new object[] { "OFF_Id", OFF_Id, "keyWord", keyWord });

            // An empty data set gives a Result with three empty lists. Otherwise tables 0, 1 and 2
            // must exist, in the order locations, values, user values.
            if (Util.DataSetEmpty(ds))
            { return result; }

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.TerminologyLocation fill = new Model.TerminologyLocation();
                fill.Load(row);
                result.Locations.Add(fill);
            }

            foreach (DataRow row in ds.Tables[1].Rows)
            {
                Model.TerminologyValue fill = new Model.TerminologyValue();
                fill.Load(row);
                result.Values.Add(fill);
            }

            foreach (DataRow row in ds.Tables[2].Rows)
            {
                Model.TerminologyUserValue fill = new Model.TerminologyUserValue();
                fill.Load(row);
                result.UserValues.Add(fill);
            }

            return result;
        }

        public class Result
        {
            public List<Model.TerminologyLocation> Locations { get; set; }

            public List<Model.TerminologyValue> Values { get; set; }

            public List<Model.TerminologyUserValue> UserValues { get; set; }

            /// <summary>
            /// The lists are created here, so callers never get null lists, not even from Search's
            /// early return.
            /// </summary>
            public Result()
            {
                Locations = new List<Model.TerminologyLocation>();
                Values = new List<Model.TerminologyValue>();
                UserValues = new List<Model.TerminologyUserValue>();
            }
        }
    }
}
