/*
 * Reads the messages waiting for one machine, named by BPI_ComputerName, and fetches single
 * messages by BDM_Id. It also lists that machine's program installations and all programs, records
 * the outcome of a message, and saves or deletes installation rows. Procedures are keyed by
 * computer name or by the BDM_Id and BPI_Id values passed in.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Update
{
    public class Satellite : DatabaseAccess
    {
        public DataSet GetWaitingMessages(int OFF_Id, string BPI_ComputerName)
        {
            return ExecuteDataSet("k2_bdc_satellite_get_waiting_messages", new object[] {
                "BPI_ComputerName", BPI_ComputerName
            });
        }

        public DataSet GetMessage(int OFF_Id, int BDM_Id)
        {
            return ExecuteDataSet("k2_bdc_satellite_get_message", new object[] {
                "BDM_Id", BDM_Id
            });
        }

        public List<Model.BinaryProgramInstallation> GetProgramInstallations(int OFF_Id, string BPI_ComputerName)
        {
            DataSet ds = ExecuteDataSet("k2_bdc_satellite_get_program_installations", new object[] {
                "BPI_ComputerName", BPI_ComputerName
            });
            // Rows of the first table become models in row order, and an empty table gives an
            // empty list.
            var result = new List<Model.BinaryProgramInstallation>();
            foreach (DataRow row in ds.Tables[0].Rows) {
                result.Add(new Model.BinaryProgramInstallation(row));
            }
            return result;
        }

        public DataSet GetAllPrograms(int OFF_Id)
        {
            // This is the only call in the class that passes no parameter array.
            return ExecuteDataSet("k2_bdc_satellite_get_all_programs");
        }

        public bool UpdateMessage(int OFF_Id, int BDM_Id, bool BDM_Success, string BDM_ErrorMessage)
        {
            // Success and error text are stored against one message, so callers report the result
            // of handling BDM_Id here.
            return ExecuteNonQuery("k2_bdc_satellite_update_message", new object[] {
                "BDM_Id", BDM_Id,
                "BDM_Success", BDM_Success,
                "BDM_ErrorMessage", BDM_ErrorMessage
            });
        }

        public int SaveProgramInstallation(int OFF_Id, Model.BinaryProgramInstallation mod)
        {
            // Both overloads call the same procedure and return its scalar through
            // Util.CheckForNullInteger. This one sends mod.BPI_Id as it is, whereas the overload
            // below passes the id through NullIfZeroOrEmpty. Neither overload writes the id back
            // into a model.
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_bdc_satellite_save_program_installation", new object[] {
                    "BPI_Id", mod.BPI_Id,
                    "BPI_BDP_Id", mod.BPI_BDP_Id,
                    "BPI_ComputerName", mod.BPI_ComputerName,
                    "BPI_Path", mod.BPI_Path
                })
            );
        }
        public int SaveProgramInstallation(int OFF_Id, int BPI_Id, int BPI_BDP_Id, string BPI_ComputerName, string BPI_Path)
        {
            return Util.CheckForNullInteger(
                ExecuteScalar("k2_bdc_satellite_save_program_installation", new object[] {
                    "BPI_Id", NullIfZeroOrEmpty(BPI_Id),
                    "BPI_BDP_Id", BPI_BDP_Id,
                    "BPI_ComputerName", BPI_ComputerName,
                    "BPI_Path", BPI_Path
                })
            );
        }

        public bool DeleteProgramInstallation(int OFF_Id, int BPI_Id)
        {
            // BPI_Id goes through NullIfZeroOrEmpty here as well.
            return ExecuteNonQuery("k2_bdc_satellite_delete_program_installation", new object[] {
                "BPI_Id", NullIfZeroOrEmpty(BPI_Id)
            });
        }
    }
}
