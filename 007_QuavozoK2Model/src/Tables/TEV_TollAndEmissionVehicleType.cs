namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// The member name is sent to the routing service as the vehicle type.
    /// </summary>
    public enum TEV_TollAndEmissionVehicleType
    {
        Passenger = 1,
    }
}
