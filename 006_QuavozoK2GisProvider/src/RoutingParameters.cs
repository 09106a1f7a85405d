/*
 * Options passed to routing and distance calls: vehicle type and emission class, toll switches,
 * optional vehicle weights and dimensions, a vehicle profile and a route language code chosen from
 * a terminology id.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.GisProvider
{
    public class RoutingParameters
    {
        public TEV_TollAndEmissionVehicleType VehicleType { get; set; } = TEV_TollAndEmissionVehicleType.Passenger;
        public EMC_EmissionClass EmissionClass { get; set; } = EMC_EmissionClass.Euro4;

        /// <summary>
        /// Both constructors set AvoidFerries to 100 and Optimization to 30, so a change to either
        /// default must be made in both; this one sets no RouteLanguage, so it stays null.
        /// </summary>
        public RoutingParameters()
        {
            AvoidFerries = 100;
            Optimization = 30;
        }

        public RoutingParameters(int DTT_Id) 
        {
            AvoidFerries = 100;
            Optimization = 30;
            SetRouteLanguage(DTT_Id);
        }

        public bool IncludeWayPointsInResult { get; set; }
        public int AvoidFerries { get; set; }
        public int Optimization { get; set; }
        public bool TollCalculationEnabled { get; set; }
        public bool TollConsiderVehicleDimensions { get; set; }
        public bool TollGroupCosts { get; set; }
        public bool TollLocalCurrency { get; set; }
        public bool TollCalculateRoundTrip { get; set; }
        public int? TotalWeight { get; set; }
        public int? AxleWeight { get; set; }
        public int? NumberOfAxles { get; set; }
        public int? Height { get; set; }
        public int? Length { get; set; }
        public int? Width { get; set; }
        public int? CylinderCapacity { get; set; }
        public int? HeightAboveFrontAxle { get; set; }
        public bool ParticleFilterInstalled { get; set; }

        // MapNGuide
        public string VehicleProfile { get; set; }
        public string RouteLanguage { get; set; }

        /// <summary>
        /// The int is cast to DTT_Terminology without a check, so an id with no named member falls
        /// to the default branch, as do unlisted members; only Vv gives "SV" and only Dk gives
        /// "DA", and every other id gives "EN".
        /// </summary>
        public void SetRouteLanguage(int DTT_Id)
        {
            switch ((DTT_Terminology)DTT_Id)
            {
                case DTT_Terminology.Vv:
                    RouteLanguage = "SV";
                    break;
                case DTT_Terminology.Csom:
                case DTT_Terminology.Nt:
                case DTT_Terminology.Customer:
                case DTT_Terminology.Enduser:
                    RouteLanguage = "EN";
                    break;
                case DTT_Terminology.Dk:
                    RouteLanguage = "DA";
                    break;

                default:
                    RouteLanguage = "EN";
                    break;
            }
        }
   }
}
