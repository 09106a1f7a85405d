/*
 * Copies an LRS_ row, with a minimum length, an optional weight and four length-rule flags, into a
 * cache item. The constructor and Load share LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class LengthRuleSet : CacheItemModelBase
	{
		public decimal LRS_MinimumLength { get; set; }
		public decimal? LRS_LowestLengthWeight { get; set; }
		public bool LRS_UseGreatestLength { get; set; }
		public bool LRS_UseGreatestWidth { get; set; }
		public bool LRS_UseSumOfLengths { get; set; }
		public bool LRS_UseSumOfWidths { get; set; }


		public LengthRuleSet() { }
		public LengthRuleSet(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["LRS_Id"];
			Name = (string)dr["LRS_Name"];
			// LRS_MinimumLength is a required decimal cast. Only LRS_LowestLengthWeight may be
			// DBNull, and it is read via Util.CheckForNullableDecimal.
			LRS_MinimumLength = (decimal)dr["LRS_MinimumLength"];
			LRS_LowestLengthWeight = Util.CheckForNullableDecimal(dr["LRS_LowestLengthWeight"]);
			// The four Use flags are copied independently of one another.
			LRS_UseGreatestLength = (bool)dr["LRS_UseGreatestLength"];
			LRS_UseGreatestWidth = (bool)dr["LRS_UseGreatestWidth"];
			LRS_UseSumOfLengths = (bool)dr["LRS_UseSumOfLengths"];
			LRS_UseSumOfWidths = (bool)dr["LRS_UseSumOfWidths"];
			IsActive = (bool)dr["LRS_Active"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
