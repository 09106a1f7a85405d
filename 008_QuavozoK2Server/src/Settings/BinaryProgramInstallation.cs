/*
 * Loads and saves an office's binary program installation rows as Model.BinaryProgramInstallation
 * objects. SaveBinaryProgramInstallations walks a caller-built list and dispatches each model by
 * its SaveAction to the private Save or Delete. Save writes the id returned by the database back
 * into the model, so new rows have their ids once the batch finishes.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    public class BinaryProgramInstallation : DatabaseAccess
    {
        public List<Model.BinaryProgramInstallation> GetAllBinaryProgramInstallations(int OFF_Id)
        {
            DataSet ds = ExecuteDataSet("k2_bpi_get_all", new object[] {"OFF_Id", OFF_Id});

            // A missing data set, or one with no tables, gives null. A table with no rows gives an
            // empty list, so callers must handle both results.
            if (ds == null || ds.Tables.Count == 0) {
                return null;
            }

            List<Model.BinaryProgramInstallation> models = new List<Model.BinaryProgramInstallation>();
            foreach (DataRow row in ds.Tables[0].Rows) {
                models.Add(new Model.BinaryProgramInstallation(row));
            }
            return models;
        }

        public bool SaveBinaryProgramInstallations(int OFF_Id, List<Model.BinaryProgramInstallation> models)
        {
            bool successful = true;
            foreach (Model.BinaryProgramInstallation model in models) {
                // Models whose SaveAction is neither Save nor Delete are skipped. Because &=
                // evaluates its right side every time, each model is processed even after a
                // failure. The result is true only if all calls succeed, and an empty list returns
                // true.
                switch (model.SaveAction) {
                    case Model.ModelBase.SaveActions.Save:
                        successful &= Save(OFF_Id, model);
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        successful &= Delete(OFF_Id, model);
                        break;
                }
            }
            return successful;
        }

        private bool Delete(int OFF_Id, Model.BinaryProgramInstallation model)
        {
            return ExecuteNonQuery("k2_bpi_delete", new object[] {
                "BPI_Id", model.BPI_Id
            });
        }

        private bool Save(int OFF_Id, Model.BinaryProgramInstallation model)
        {
            // The id, the default office and the default DTT id go through NullIfZeroOrEmpty;
            // every other field is sent as it is.
            var BPI_Id = Util.CheckForNullInteger(
                ExecuteScalar("k2_bpi_save", new object[] {
                    "BPI_Id", NullIfZeroOrEmpty(model.BPI_Id),
                    "BPI_BDP_Id", model.BPI_BDP_Id,
                    "BPI_ComputerName", model.BPI_ComputerName,
                    "BPI_Path", model.BPI_Path,
                    "BPI_Active", model.BPI_Active,
                    "BPI_OFF_Id_Default", NullIfZeroOrEmpty(model.BPI_OFF_Id_Default),
                    "BPI_DTT_Id_Default", NullIfZeroOrEmpty(model.BPI_DTT_Id_Default),
                    "BPI_FileRetriever", model.BPI_FileRetriever,
                    "BPI_FileRetrieverPort", model.BPI_FileRetrieverPort,
                    "BPI_MessageServer", model.BPI_MessageServer,
                    "BPI_MessageServerPort", model.BPI_MessageServerPort,
                    "BPI_MessageProxy", model.BPI_MessageProxy,
                    "BPI_CTIServer", model.BPI_CTIServer,
                    "BPI_CTIServerPort", model.BPI_CTIServerPort,
                    "BPI_ConnectionPool", model.BPI_ConnectionPool
                })
            );
            // A returned 0 counts as failure and leaves the model's id untouched. For example, a
            // returned 57 sets BPI_Id to 57 and the method returns true.
            if (BPI_Id != 0) {
                model.BPI_Id = BPI_Id;
                return true;
            }
            return false;
        }
    }
}
