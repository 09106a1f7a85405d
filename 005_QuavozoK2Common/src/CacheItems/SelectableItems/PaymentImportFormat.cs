/*
 * Holds a payment-import format as a bindable selectable item with only an id and a name, both
 * stored on base members. GetAll and GetSingle call the same cache query, one with a null id and
 * the other with a concrete id. Load reads one DataRow of the result into the item.
 */
using System.Data;

using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class PaymentImportFormat : SelectableItem
    {
        public int PAF_Id 
        { 
            get 
            { 
                return Id; 
            } 

            set 
            { 
                if (Id != value) 
                { 
                    Id = value; 
                    OnPropertyChanged(nameof(PAF_Id)); 
                } 
            } 
        }

        public string PAF_Name 
        { 
            get 
            { 
                return Name; 
            } 

            set 
            { 
                if (Name != value) 
                { 
                    Name = value; 
                    OnPropertyChanged(nameof(PAF_Name)); 
                } 
            } 
        }

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetPaymentImportFormats(OFF_Id, null);

        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetPaymentImportFormats(OFF_Id, id);
        }

        /// <summary>
        /// OFF_Id and PAF_Id are unboxed directly and need non-null int values. The name goes
        /// through Util.CheckForNullableString instead of a direct cast.
        /// </summary>
        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PAF_Id = (int)dr["PAF_Id"];
            PAF_Name = Util.CheckForNullableString(dr["PAF_Name"]);
        }
    }
}
