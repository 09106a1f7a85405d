/*
 * Carries OFF_Id and five ILO_ integers (ILO_Id, ILO_ACD_Id, ILO_TableNumber, ILO_TableId,
 * ILO_IdentityId), each 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileSaveIdentityLookupParameter
{
    public int OFF_Id { get; set; }
    public int ILO_Id { get; set; }
    public int ILO_ACD_Id { get; set; }
    public int ILO_TableNumber { get; set; }
    public int ILO_TableId { get; set; }
    public int ILO_IdentityId { get; set; }
}
}
