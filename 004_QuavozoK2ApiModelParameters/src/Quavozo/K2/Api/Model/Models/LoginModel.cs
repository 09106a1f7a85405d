/*
 * Lookup data: terminology lists keyed by tag, plus office and country lists, all initialized
 * empty.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Models
{
    public class LoginModel
    {
        public Dictionary<string, List<string>> Terminology = new Dictionary<string, List<string>>();

        public List<Office> Offices = new List<Office>();

        public List<Country> Countries = new List<Country>();

        /// <summary>
        /// DTT_Id is 1-based, so id 1 reads index 0 of the tag's list, and an unknown tag or
        /// out-of-range id throws.
        /// </summary>
        public string GetTerminology(int DTT_Id, string tag)
        {
            return Terminology[tag][DTT_Id - 1];
        }
    }

    public class Office
    {
        public int OFF_Id { get; set; }

        public string OFF_Name { get; set; }
    }
    
    public class Country : System.IEquatable<Country>
    {
        public int DTT_Id { get; set; }

        public string DTT_Name { get; set; }

        /// <summary>
        /// Countries compare by DTT_Name alone and ignore DTT_Id; the hash code follows the same
        /// rule, with 0 for a null name.
        /// </summary>
        public bool Equals(Country other)
        {
            return DTT_Name == other.DTT_Name;
        }

        public override int GetHashCode()
        {
            return DTT_Name == null ? 0 : DTT_Name.GetHashCode();
        }
    }
}
