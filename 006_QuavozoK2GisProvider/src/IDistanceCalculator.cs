/*
 * Contract for providers that compute the distance between two addresses, and that report whether
 * those addresses need coordinates.
 */
using System.ServiceModel;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
	public interface IDistanceCalculator
    {
        int OFF_Id { get; set; }

        bool NeedsCoordinate { get; }

        ICoordinatePair DistanceBetween(IAddress addressFrom, IAddress addressTo, RoutingParameters parameters);
    }
}
