/*
 * Pairs an optional office id with an optional numeric id parsed from text, and forms a combined
 * key from the two.
 */
using Quavozo.Utility;

namespace Quavozo.K2.Server.XMLImport
{
    public class IdValue 
    {
        public int? OFF_Id;
        public int? Id;

        /// <summary>
        /// Example: OFF_Id 3 and Id 12 give "3-12", OFF_Id null and Id 12 give "-12", and both null
        /// give "-".
        /// </summary>
        public string Key
        {
            get
            {
                string rslt = "";

                if (OFF_Id.HasValue)
                {
                    rslt += OFF_Id.ToString();
                }
                rslt += "-";
                if (Id.HasValue)
                {
                    rslt += Id.ToString();
                }
                return rslt;
            }
        }

        public IdValue(int? OFF_Id, string id)
        {
            this.OFF_Id = OFF_Id;
            
            // Null, empty or non-numeric text, as judged by Util.IsNumeric, leaves Id null instead
            // of throwing.
            if (id == "" || id == null || !Util.IsNumeric(id))
            {
                Id = null;
            }
            else
            {
                Id = int.Parse(id);
            }
        }
    }
}
