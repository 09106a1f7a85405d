/*
 * Describes one external data format and loads it from a DataRow. The constructor starts every
 * text setting as an empty string and then overrides the class name and file prefix with defaults,
 * so an unsaved format names XmlFormatTransformer with the prefix xml. LoadAsSearchResult fills
 * only the ids and the name for lists, and Load reads the full row without calling it. Neither
 * load fills the field list, the version list or the Selector object. EDF_EFF_Id_Selector holds
 * only the id of the selector field.
 */
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class ExternalDataFormat : ModelBase
    {
        public int EDF_Id { get; set; }
        public int? EDF_EFT_Id { get; set; }
        public int? EDF_EFF_Id_Selector { get; set; }
        /// <summary>
        /// These three positions are nullable and are read through the nullable helper, so the
        /// columns may be null.
        /// </summary>
        public int? EDF_FileNameIndexFreightBillNumber { get; set; }
        public int? EDF_FileNameIndexInternalOrderId { get; set; }
        public int? EDF_FileNameIndexExternalOrderId { get; set; }
        public string EDF_Name { get; set; }
        public string EDF_ClassName { get; set; }
        public string EDF_FileNameStart { get; set; }
        public string EDF_FilePrefix { get; set; }
        public string EDF_UserId { get; set; }
        public string EDF_TransformTemplate { get; set; }
        public string EDF_RowSeparator { get; set; }
        public string EDF_FieldSeparator { get; set; }
        public string EDF_TextQualifier { get; set; }
        public string EDF_DataTerminator { get; set; }
        public string EDF_SelectorPattern { get; set; }
        public string EDF_FileNameSeparator { get; set; }
        public bool EDF_FixedLengthFields { get; set; }
        public bool EDF_SkipFirstRow { get; set; }
        public bool EDF_Multiline { get; set; }

        public List<ExternalDataFormatTextField> ExternalDataFormatTextFields { get; set; }
        public List<ExternalDataFormatVersion> ExternalDataFormatVersions { get; set; }
        /// <summary>
        /// Selector is an object slot kept apart from EDF_EFF_Id_Selector. Load sets only the id,
        /// so this stays null unless assigned.
        /// </summary>
        public ExternalDataFormatTextField Selector { get; set; }


        public ExternalDataFormat()
        {
            ExternalDataFormatTextFields = new List<ExternalDataFormatTextField>();
            ExternalDataFormatVersions = new List<ExternalDataFormatVersion>();
            // These empty strings are set before the defaults below. EDF_ClassName and
            // EDF_FilePrefix are therefore assigned twice and end up with the default values.
            EDF_Name = "";
            EDF_ClassName = "";
            EDF_FileNameStart = "";
            EDF_FilePrefix = "";
            EDF_UserId = "";
            EDF_TransformTemplate = "";
            EDF_RowSeparator = "";
            EDF_FieldSeparator = "";
            EDF_TextQualifier = "";
            EDF_DataTerminator = "";
            EDF_SelectorPattern = "";
            EDF_FileNameSeparator = "";

            // Defaults:
            EDF_ClassName = "XmlFormatTransformer";
            EDF_FilePrefix = "xml";
        }

        /// <summary>
        /// IsDefault and IsActive are fixed to false and true whatever the row holds. EDF_Name uses
        /// ToString, so a DBNull name becomes an empty string.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDF_Id = (int)dr["EDF_Id"];
            EDF_Name = dr["EDF_Name"].ToString();
            IsDefault = false;
            IsActive = true;
        }

        /// <summary>
        /// Load does not call LoadAsSearchResult, so it leaves IsDefault and IsActive unchanged.
        /// Name, class name, file start, prefix and user id are cast directly and must be non-null.
        /// The template, separators, qualifier, terminator and selector pattern go through
        /// CheckForNullableString instead.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EDF_Id = (int)dr["EDF_Id"];
            EDF_EFT_Id = Util.CheckForNullableInteger(dr["EDF_EFT_Id"]);
            EDF_EFF_Id_Selector = Util.CheckForNullableInteger(dr["EDF_EFF_Id_Selector"]);
            EDF_FileNameIndexFreightBillNumber = Util.CheckForNullableInteger(dr["EDF_FileNameIndexFreightBillNumber"]);
            EDF_FileNameIndexInternalOrderId = Util.CheckForNullableInteger(dr["EDF_FileNameIndexInternalOrderId"]);
            EDF_FileNameIndexExternalOrderId = Util.CheckForNullableInteger(dr["EDF_FileNameIndexExternalOrderId"]);
            EDF_Name = (string)dr["EDF_Name"];
            EDF_ClassName = (string)dr["EDF_ClassName"];
            EDF_FileNameStart = (string)dr["EDF_FileNameStart"];
            EDF_FilePrefix = (string)dr["EDF_FilePrefix"];
            EDF_UserId = (string)dr["EDF_UserId"];
            EDF_TransformTemplate = Util.CheckForNullableString(dr["EDF_TransformTemplate"]);
            EDF_RowSeparator = Util.CheckForNullableString(dr["EDF_RowSeparator"]);
            EDF_FieldSeparator = Util.CheckForNullableString(dr["EDF_FieldSeparator"]);
            EDF_TextQualifier = Util.CheckForNullableString(dr["EDF_TextQualifier"]);
            EDF_DataTerminator = Util.CheckForNullableString(dr["EDF_DataTerminator"]);
            EDF_SelectorPattern = Util.CheckForNullableString(dr["EDF_SelectorPattern"]);
            EDF_FileNameSeparator = Util.CheckForNullableString(dr["EDF_FileNameSeparator"]);
            // All three flags are cast directly, so their columns must be non-null.
            EDF_FixedLengthFields = (bool)dr["EDF_FixedLengthFields"];
            EDF_SkipFirstRow = (bool)dr["EDF_SkipFirstRow"];
            EDF_Multiline = (bool)dr["EDF_Multiline"];
        }
    }
}
