/*
 * Bill addition type lookup record. LoadAsSearchResult reads code and name and copies the active
 * and default columns into the inherited IsActive and IsDefault; Load runs it first and then adds
 * the tax link, description and include flag.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class BillAdditionType : ModelBase
    {
        public int BAT_Id { get; set; }
        public int BAT_TAX_Id { get; set; }
        public int BAT_Order { get; set; }
        public string BAT_Code { get; set; }
        public string BAT_Name { get; set; }
        public string BAT_Descr { get; set; }
        public bool BAT_Include { get; set; }

        public BillAdditionType()
        {
            BAT_Name = string.Empty;
            BAT_Descr = string.Empty;
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            BAT_Id = (int)dr["BAT_Id"];
            BAT_Code = (string)dr["BAT_Code"];
            BAT_Name = (string)dr["BAT_Name"];
            IsActive = (bool)dr["BAT_Active"];
            IsDefault = (bool)dr["BAT_Default"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // BAT_TAX_Id is a plain int read through the helper rather than cast, so a stored null
            // cannot stay null here; BAT_Descr, by contrast, is cast directly and must be
            // non-null.
            BAT_TAX_Id = dr["BAT_TAX_Id"].CheckForNullInteger();
            BAT_Descr = (string)dr["BAT_Descr"];
            BAT_Include = (bool)dr["BAT_Include"];
        }
    }
}
