/*
 * Holds a toll result: Cost, Distance, Currency, Text, a TollType that defaults to TollTypes.NONE,
 * and a list of decimal pairs exposed through WayPoints.
 */
using System;
using System.Collections.Generic;
using Quavozo.K2.GisProvider.Interfaces;

namespace Quavozo.K2.GisProvider
{
    public class Toll : IToll
    {
        public Toll()
        {}

        public Toll(decimal cost, decimal distance)
            : this()
        {
            this.Cost = cost;
            this.Distance = distance;
        }

        public string Text { get; set; } = string.Empty;

        public decimal Cost { get; set; }
        public decimal Distance { get; set; }
        public string Currency { get; set; } = string.Empty;

        // Contains tuples of Distance & Fee.

        public List<Tuple<decimal, decimal>> _wayPoints = new List<Tuple<decimal, decimal>>();

        /// <summary>
        /// The property and the public _wayPoints field share one list; the setter replaces it and
        /// accepts null, after which the getter returns null.
        /// </summary>
        public List<Tuple<decimal, decimal>> WayPoints
        {
            get { return _wayPoints; }
            set { _wayPoints = value; }
        }

        /// <summary>
        /// Gets or sets the TollType
        /// </summary>
        public TollTypes TollType { get; set; } = TollTypes.NONE;
    }
}
