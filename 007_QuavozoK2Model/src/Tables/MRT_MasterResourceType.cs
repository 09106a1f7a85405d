/*
 * VEHICLE, the only member, is 1; 0 matches no member.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum MRT_MasterResourceType
    {
        VEHICLE = 1,
    }
}
