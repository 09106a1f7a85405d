
/*
 * Persists ExternalDataFormatTextField models through k2_eff_* stored procedures scoped by OFF_Id.
 * GetNew builds an unsaved model in memory, and Save sends every field and takes back the id.
 * Delete removes by id, and Update picks Save or Delete from the model's SaveAction.
 */
namespace Quavozo.K2.Server.Settings.EdiSettings
{
    using K2 = Quavozo.K2.Model;

    public class ExternalDataFormatTextField : DatabaseAccess
    {
        /// <summary>
        /// Nothing is written here. The model reaches the database only when Save or Update is
        /// called with a Save action.
        /// </summary>
        public K2.ExternalDataFormatTextField GetNew(int OFF_Id)
        {
            K2.ExternalDataFormatTextField mod = new K2.ExternalDataFormatTextField();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Returns ExecuteNonQuery's bool, which Update discards.
        /// </summary>
        public bool Delete(int OFF_Id, int EFF_Id)
        {
            return ExecuteNonQuery("k2_eff_delete", "OFF_Id", OFF_Id, "EFF_Id", EFF_Id);
        }

        public void Save(K2.ExternalDataFormatTextField mod)
        {
            // The returned scalar replaces EFF_Id, so a new model (EFF_Id 0) is given its stored
            // id. Every value, including the patterns, culture name and multiplier, is passed
            // without conversion, so null handling is left to ExecuteScalar and the procedure. The
            // cast throws if no int comes back.
            mod.EFF_Id = (int)ExecuteScalar("k2_eff_save",
                "OFF_Id", mod.OFF_Id,
                "EFF_Id", mod.EFF_Id,
                "EFF_EFF_Id_NextPart", mod.EFF_EFF_Id_NextPart,
                "EFF_EFF_Id_Condition", mod.EFF_EFF_Id_Condition,
                "EFF_EFF_Id_IterateUpTo", mod.EFF_EFF_Id_IterateUpTo,
                "EFF_EDF_Id", mod.EFF_EDF_Id,
                "EFF_ETF_Id", mod.EFF_ETF_Id,
                "EFF_RepeatValue", mod.EFF_RepeatValue,
                "EFF_FieldIndex", mod.EFF_FieldIndex,
                "EFF_StartIndex", mod.EFF_StartIndex,
                "EFF_Length", mod.EFF_Length,
                "EFF_IsKey", mod.EFF_IsKey,
                "EFF_IsTypeKey", mod.EFF_IsTypeKey,
                "EFF_IsDependentPart", mod.EFF_IsDependentPart,
                "EFF_DoNotSave", mod.EFF_DoNotSave,
                "EFF_CurrentIterationIsValue", mod.EFF_CurrentIterationIsValue,
                "EFF_CurrentIterationFormat", mod.EFF_CurrentIterationFormat,
                "EFF_ExtraTrimCharacters", mod.EFF_ExtraTrimCharacters,
                "EFF_DefaultValue", mod.EFF_DefaultValue,
                "EFF_CultureName", mod.EFF_CultureName,
                "EFF_MultiplyValueBy", mod.EFF_MultiplyValueBy,
                "EFF_ConditionPattern", mod.EFF_ConditionPattern,
                "EFF_SearchPattern", mod.EFF_SearchPattern,
                "EFF_ReplacePattern", mod.EFF_ReplacePattern
                );
        }

        /// <summary>
        /// Applies the editor's pending change: Save saves and Delete removes by OFF_Id and
        /// EFF_Id. Any other SaveAction is ignored, and EFF_Id is kept after a delete.
        /// </summary>
        public void Update(K2.ExternalDataFormatTextField mod)
        {
            switch (mod.SaveAction)
            {
                case K2.ModelBase.SaveActions.Save:
                    Save(mod);
                    break;
                case K2.ModelBase.SaveActions.Delete:
                    Delete(mod.OFF_Id, mod.EFF_Id);
                    break;
            }
        }
    }
}
