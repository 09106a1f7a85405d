/*
 * Defines argument holders for register attachments: a list of models to save, a filter that
 * fetches by office plus optional ids, and a lookup of a single attachment by REA_Id.
 */
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class RegisterAttachmentSaveParameter {
        public List<Quavozo.K2.Model.RegisterAttachment> models { get; set; }

    }

    public class RegisterAttachmentGetAllParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Nullable, like the five ids after it, while OFF_Id is a plain int that reads 0 if unset.
        /// </summary>
        public int? EMP_Id { get; set; }

        public int? VHC_Id { get; set; }

        public int? SUP_Id { get; set; }

        public int? SCO_Id { get; set; }

        public int? CUS_Id { get; set; }

        public int? HUB_Id { get; set; }

    }

    public class RegisterAttachmentLoadAttachmentDataParameter {
        public int OFF_Id { get; set; }

        public int REA_Id { get; set; }

    }

}
