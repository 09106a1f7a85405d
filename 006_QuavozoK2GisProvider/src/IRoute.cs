/*
 * Generic route description, with its start, end, intermediate waypoints and resulting visit
 * order, plus total minutes, distance and toll distances.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quavozo.K2.GisProvider.Interfaces;

namespace Quavozo.K2.GisProvider
{
    public interface IRoute<T>
    {
        [DataMember]
        int Minutes { get; set; }

        [DataMember]
        decimal? Distance { get; set; }

        [DataMember]
        Dictionary<string, IToll> TollDistances { get; set; }

        [DataMember]
        List<T> Waypoints { get; set; }

        [DataMember]
        List<T> Order { get; set; }

        [DataMember]
        T Start { get; set; }

        [DataMember]
        T End { get; set; }
    }
}
