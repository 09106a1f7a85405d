/*
 * Carries OFF_Id and file fields: BDF_FileName, BDF_Size, BDF_Date and the raw bytes in BDF_Data.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Update {
	public class MainServiceUploadFileParameter{
		public int OFF_Id {get; set;}
		public string BDF_FileName {get; set;}
		/// <summary>
		/// Set independently of BDF_Data; nothing here ties it to the array length.
		/// </summary>
		public int BDF_Size {get; set;}
		public DateTime BDF_Date {get; set;}
		public byte[] BDF_Data {get; set;}
	}
}
