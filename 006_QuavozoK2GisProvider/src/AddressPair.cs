/*
 * AddressPair joins a start and an end address with a Distance that the parameterless constructor
 * creates up front, so a new pair has a non-null Distance until another is assigned; its comparer
 * lets pairs key hashed collections by their two addresses.
 */
using Quavozo.K2.GisProvider.Interfaces;
using System.Collections.Generic;

namespace Quavozo.K2.GisProvider
{
    public class AddressPair : IAddressPair
    {
        public IAddress AddressFrom { get; set; }
        public IAddress AddressTo { get; set; }
        public IDistance Distance { get; set; }
        public AddressPair() {
            this.Distance = new Distance();
        }

        public AddressPair(IAddress from, IAddress to) : this()
        {
            AddressFrom = from;
            AddressTo = to;
        }

        public class EqualityComparer : IEqualityComparer<IAddressPair>
        {
            private static Address.EqualityComparer addressComparer = new Address.EqualityComparer();

            public bool Equals(IAddressPair x, IAddressPair y)
            {
                // Goes through Address.EqualityComparer, which calls Equals on its first argument,
                // so x.AddressFrom and x.AddressTo must be set.
                return addressComparer.Equals(x.AddressFrom, y.AddressFrom) &&
                       addressComparer.Equals(x.AddressTo,   y.AddressTo  );
            }
            public int GetHashCode(IAddressPair obj)
            { 
                int hash = 29;
                // A null address is skipped rather than hashed.
                if (obj.AddressFrom != null)
                    hash = hash * 31 + addressComparer.GetHashCode(obj.AddressFrom);
                if (obj.AddressTo != null)
                    hash = hash * 31 + addressComparer.GetHashCode(obj.AddressTo);

                return hash;
            }
        }
    }
}
