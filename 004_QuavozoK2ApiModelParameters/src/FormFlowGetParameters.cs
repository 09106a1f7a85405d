/*
 * Form control requests: one keyed by the FOR_Form enum, one by an int FOS_Id.
 */
using Quavozo.K2.Model.Tables;


namespace Quavozo.K2.Api.Model.Parameters
{
    public class FormFlowGetControlsParameter
    {
        public int OFF_Id { get; set; }
        public FOR_Form FOR_Id { get; set; }
    }

    public class FormFlowGetControlsxParameter
    {
        public int OFF_Id { get; set; }
        public int FOS_Id { get; set; }
    }
}
