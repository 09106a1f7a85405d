/*
 * Models an address setting with a name and an observable list of rows. Each AddressSettingRow
 * names one address element type and says whether it is visible, mandatory, a major stop, and
 * included in lookup search results.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;

namespace Quavozo.K2.Model
{
    public class AddressSetting : ModelBase
    {
        public int ADS_Id { get; set; }
        public string ADS_Name { get; set; }
        public ObservableCollection<AddressSettingRow> Rows { get; set; }

        public AddressSetting()
        {
            ADS_Name = string.Empty;
            Rows = new ObservableCollection<AddressSettingRow>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ADS_Id = (int)dr["ADS_Id"];
            // ToString turns a DBNull name into an empty string rather than throwing.
            ADS_Name = dr["ADS_Name"].ToString();
        }

        /// <summary>
        /// Load does no more than LoadAsSearchResult, so it never fills Rows; the list stays as the
        /// constructor created it, empty, unless a caller adds rows.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }

    public class AddressSettingRow : ModelBase
    {
        public int ASE_Id { get; set; }
        public int AET_Id { get; set; }
        public string AET_Name { get; set; }
        public bool ASE_Visible { get; set; }
        public bool ASE_Mandatory { get; set; }
        public bool ASE_MajorStop { get; set; }
        public bool ASE_IncludeInAddressLookupSearchResult { get; set; }

        /// <summary>
        /// The four flags use Convert.ToBoolean, so bit or integer columns work, with any nonzero
        /// number read as true. AET_Name uses ToString, so a DBNull gives an empty name, while the
        /// id casts throw on DBNull.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ASE_Id = (int)dr["ASE_Id"];
            AET_Id = (int)dr["AET_Id"];
            AET_Name = dr["AET_Name"].ToString();
            ASE_Mandatory = Convert.ToBoolean(dr["ASE_Mandatory"]);
            ASE_MajorStop = Convert.ToBoolean(dr["ASE_MajorStop"]);
            ASE_Visible = Convert.ToBoolean(dr["ASE_Visible"]);
            ASE_IncludeInAddressLookupSearchResult = Convert.ToBoolean(dr["ASE_IncludeInAddressLookupSearchResult"]);
        }
    }
}
