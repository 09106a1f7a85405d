/*
 * Loads, saves and deletes a free-text message group together with its resource rows. GetSingle
 * reads two result tables, the group row and its resources, into a Model.FreeTextMessageGroup.
 * Save writes the group first and then handles each resource according to its SaveAction, stamping
 * the group id returned by the save onto every resource. Delete removes a group by office and
 * group id.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System.Data;
    using Model = Quavozo.K2.Model;

    public class FreeTextMessageGroup : DatabaseAccess
    {
        /// <summary>
        /// Obtains a free text message group with FMG_Id (or a new one when FMG_Id == 0).
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="FMG_Id"></param>
        /// <returns></returns>
        public Model.FreeTextMessageGroup GetSingle(int OFF_Id, int FMG_Id)
        {
            DataSet ds = this.ExecuteDataSet(
                "k2_fmg_get_single",
                "OFF_Id", OFF_Id,
                "FMG_Id", FMG_Id);
            Model.FreeTextMessageGroup mod = new Model.FreeTextMessageGroup();
            // With FMG_Id 0 the group row is never read, so table 0 may be empty; only OFF_Id is
            // set and every other field keeps its model default.
            if (FMG_Id == 0) //new group
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                // For a non-zero id, table 0 must hold at least one row or indexing Rows[0]
                // throws; any further rows are ignored.
                mod.Load(ds.Tables[0].Rows[0]);
            }
            // Resources are read from table 1 in both branches, so the result must always contain
            // a second table, even for a new group.
            foreach (DataRow dr in ds.Tables[1].Rows) //resources
            {
                Model.FreeTextMessageGroupResource rme = new Model.FreeTextMessageGroupResource();
                rme.Load(dr);
                mod.FreeTextMessageGroupResources.Add(rme);
            }
            return mod;
        }
        /// <summary>
        /// Saves a free text message group.
        /// </summary>
        /// <param name="mod"></param>
        public void Save(Model.FreeTextMessageGroup mod)
        {
            // The scalar is cast to int and written back, so after saving a new group with FMG_Id
            // 0 the model carries the id the procedure returned; the cast throws if the scalar is
            // null or not an int.
            mod.FMG_Id = (int)this.ExecuteScalar(
                "k2_fmg_save",
                "OFF_Id", mod.OFF_Id,
                "FMG_Id", mod.FMG_Id,
                "FMG_Name", mod.FMG_Name);

            foreach (Model.FreeTextMessageGroupResource rme in mod.FreeTextMessageGroupResources)
            {
                // This assignment must come after the group save, so that resources of a new group
                // get the fresh id instead of 0.
                rme.FMR_FMG_Id = mod.FMG_Id;
                switch (rme.SaveAction)
                {
                    case Model.FreeTextMessageGroupResource.SaveActions.Save:
                        // Same write-back as for the group: a resource saved with FMR_Id 0
                        // receives the id returned by the procedure.
                        rme.FMR_Id = (int)this.ExecuteScalar(
                            "k2_fmg_save_resource",
                            "OFF_Id", rme.OFF_Id,
                            "FMR_Id", rme.FMR_Id,
                            "FMR_FMG_Id", rme.FMR_FMG_Id,
                            "FMR_OFF_Id_Resource", rme.FMR_OFF_Id_Resource,
                            "FMR_VHC_Id", rme.FMR_VHC_Id,
                            "FMR_EMP_Id", rme.FMR_EMP_Id);
                        break;
                    case Model.FreeTextMessageGroupResource.SaveActions.Delete:
                        this.ExecuteNonQuery(
                            "k2_fmg_delete_resource",
                            "OFF_Id", rme.OFF_Id,
                            "FMR_Id", rme.FMR_Id);
                        break;
                    // Resources with any other SaveAction cause no database call at all.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Deletes a free text message group (including resources).
        /// </summary>
        /// <param name="mod"></param>
        public void Delete(Model.FreeTextMessageGroup mod)
        {
            this.Delete(mod.OFF_Id, mod.FMG_Id);
        }

        public void Delete(int OFF_Id, int FMG_Id)
        {
            // The scalar returned here is discarded, so nothing about the deletion is reported
            // back to the caller.
            this.ExecuteScalar(
                "k2_fmg_delete",
                "OFF_Id", OFF_Id,
                "FMG_Id", FMG_Id);
        }
    }
}
