/*
 * Loads, saves and applies data mask actions under OFF_Id through stored procedures. Each action
 * holds a replacement word, an age in days and an active flag. SaveModels writes each model in
 * turn. ApplyActiveActions runs its own procedure and is a separate call from saving.
 */
using System.Collections.Generic;

using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings {

    public class DataMaskActions : DatabaseAccess {
        public List<Model.DataMaskAction> GetAll(int OFF_Id) {
            var dataSet = ExecuteDataSet("k2_dma_get_all",
                "OFF_Id", OFF_Id);

            return LoadModels<Model.DataMaskAction>(dataSet);
        }

        public bool SaveModels(List<Model.DataMaskAction> models) {
            // Each save result is ANDed in without short-circuiting, so every model is written
            // even after a failure. The call returns false if any save failed and true for an
            // empty list.
            bool result = true;

            foreach (var model in models) {
                result &= SaveModel(model);
            }
            return result;
        }

        public bool SaveModel(Model.DataMaskAction mod) {
            // No id comes back here: DMA_Id is sent as it stands and the model is not updated.
            return ExecuteNonQuery("k2_dma_save",
                     "OFF_Id", mod.OFF_Id,
                     "DMA_Id", mod.DMA_Id,
                     "DMA_ReplacementWord",
                      mod.DMA_ReplacementWord,
                     "DMA_MaskDataOlderThanDays", mod.DMA_MaskDataOlderThanDays,
                     "DMA_Active", mod.DMA_Active);
        }

        public bool ApplyActiveActions(int OFF_Id) {
            return ExecuteNonQuery("k2_dma_apply_active_actions",
                    "OFF_Id", OFF_Id);
        }

    }

}
