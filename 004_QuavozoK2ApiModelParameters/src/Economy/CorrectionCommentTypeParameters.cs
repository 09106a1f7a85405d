/*
 * Holds the inputs for CorrectionCommentType operations as classes of bare auto-properties, so an
 * omitted int reads 0, a bool false and a reference null.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class CorrectionCommentTypeChangeOrderParameter
    {
        public int OFF_Id {get;set;}
        public int CCT_Id {get;set;}
        public bool Up {get;set;}
    }

    public class CorrectionCommentTypeChangeOrderAlphaParameter
    {
        public int OFF_Id {get;set;}
        public bool falling {get;set;}
    }

    public class CorrectionCommentTypeSearchParameter
    {
        public int OFF_Id {get;set;}
        public bool activeOnly {get;set;}
    }

    public class CorrectionCommentTypeGetSingleParameter
    {
        public int OFF_Id {get;set;}
        public int CCT_Id {get;set;}
    }

    public class CorrectionCommentTypeSaveParameter
    {
        /// <summary>
        /// The whole record travels in mod, which is why this class has no OFF_Id of its own.
        /// </summary>
        public CorrectionCommentType mod {get;set;}
    }
}
