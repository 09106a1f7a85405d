/*
 * Holds OFF_Id as its only value, a plain int that reads 0 when never assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationGetAllStatusesParameter
    {
        #region required
        public int OFF_Id { get; set; }
        #endregion
    }
}
