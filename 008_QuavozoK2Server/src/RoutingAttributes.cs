using Quavozo.K2.Model;
using System.Collections.Generic;

namespace Quavozo.K2.Server
{
	public class RoutingAttributes : DatabaseAccess
	{
		/// <summary>
		/// Items with a save action other than Save or Delete are skipped. Rows are processed one
		/// at a time with no transaction, so a failure partway leaves earlier items saved.
		/// </summary>
		public void Save(List<RoutingAttribute> models)
		{
			foreach(RoutingAttribute model in models)
				switch(model.SaveAction)
                {
                    case ModelBase.SaveActions.Save:
						// Zero or empty foreign keys are sent as null, and the returned id is
						// written back so a new row gets its assigned RAT_Id.
						model.RAT_Id = (int)ExecuteScalar("k2_rat_save", "OFF_Id", model.OFF_Id, "RAT_Id", model.RAT_Id, "RAT_PST_Id", NullIfZeroOrEmpty(model.RAT_PST_Id), "RAT_PVT_Id", NullIfZeroOrEmpty(model.RAT_PVT_Id), "RAT_VHC_Id", NullIfZeroOrEmpty(model.RAT_VHC_Id), "RAT_EMP_Id", NullIfZeroOrEmpty(model.RAT_EMP_Id), "RAT_VHT_Id", NullIfZeroOrEmpty(model.RAT_VHT_Id), "RAT_Key", model.RAT_Key, "RAT_Value", model.RAT_Value);
						break;
					case ModelBase.SaveActions.Delete:
						ExecuteNonQuery("k2_rat_delete", "OFF_Id", model.OFF_Id, "RAT_Id", model.RAT_Id);
						break;
				}
		}
	}
}
