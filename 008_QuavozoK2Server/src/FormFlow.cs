/*
 * Fetches the controls of a form for an office, and the overload decides the procedure. A FOR_Form
 * value selects k2_fuc_get_controls_for_form and a plain int selects k2_fuc_get_controls.
 */
using System.Data;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server
{
    public class FormFlow : DatabaseAccess
    {
        public DataSet GetControls(int OFF_Id, FOR_Form FOR_Id)
        {
            return ExecuteDataSet("k2_fuc_get_controls_for_form",
                "OFF_Id", OFF_Id,
                "FOR_Id", FOR_Id
                );
        }

        public DataSet GetControls(int OFF_Id, int FOS_Id)
        {
            return ExecuteDataSet("k2_fuc_get_controls",
                "OFF_Id", OFF_Id,
                "FOR_Id", FOS_Id
                );
        }
    }
}
