/*
 * Defines argument holders that tie customers or subcontractors to string guids. The get classes
 * carry only OFF_Id and a guid, while the save classes add the numeric record id and USR_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class LinkGetCustomerFromGuidParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// A string rather than System.Guid, so no guid format is enforced by the type.
        /// </summary>
        public string CUS_Guid { get; set; }
    }

    public class LinkGetSubcontractorFromGuidParameter {
        public int OFF_Id { get; set; }

        public string SCO_Guid { get; set; }
    }

    public class LinkSaveCustomerGuidParameter {
        public int OFF_Id { get; set; }

        public int CUS_Id { get; set; }

        public string CUS_Guid { get; set; }

        public int USR_Id { get; set; }
    }

    public class LinkSaveSubcontractorGuidParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }

        public string SCO_Guid { get; set; }

        public int USR_Id { get; set; }

        public bool partnershipType { get; set; }
    }

}
