/*
 * Represents a stored attachment with a file name, comment, creation time and six nullable owner
 * ids, and fills it from a DataRow. Load never reads REA_AttachmentData, so the byte content stays
 * null after a load and has to be set separately.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class RegisterAttachment : ModelBase 
	{    
		public int REA_Id { get; set; }
		public int? REA_EMP_Id { get; set; }
		public int? REA_VHC_Id { get; set; }
		public int? REA_SUP_Id { get; set; }
		public int? REA_SCO_Id { get; set; }
		public int? REA_CUS_Id { get; set; }
		public int? REA_HUB_Id { get; set; }
		public string REA_Filename { get; set; }
		public string REA_Comment { get; set; }
		public byte[] REA_AttachmentData { get; set; }
		public DateTime? REA_CreateDate { get; set; }

		public RegisterAttachment()
		{
			// A new attachment is stamped with the local current time; Load overwrites it with
			// whatever CheckForNullableDate returns for the stored column.
			REA_CreateDate = DateTime.Now;
			REA_Filename = string.Empty;
			REA_Comment = string.Empty;
		}

		public void Load(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			REA_Id = (int)dr["REA_Id"];
			REA_EMP_Id = dr["REA_EMP_Id"].CheckForNullableInteger();
			REA_VHC_Id = dr["REA_VHC_Id"].CheckForNullableInteger();
			REA_SUP_Id = dr["REA_SUP_Id"].CheckForNullableInteger();
			REA_SCO_Id = dr["REA_SCO_Id"].CheckForNullableInteger();
			REA_CUS_Id = dr["REA_CUS_Id"].CheckForNullableInteger();
			REA_HUB_Id = dr["REA_HUB_Id"].CheckForNullableInteger();
			REA_Filename = (string)dr["REA_Filename"];
			REA_Comment = (string)dr["REA_Comment"];
			REA_CreateDate = dr["REA_CreateDate"].CheckForNullableDate();
		}
	}
}
