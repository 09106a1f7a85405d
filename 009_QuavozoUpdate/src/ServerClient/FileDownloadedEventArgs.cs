/*
 * Event data that carries a single settable file name.
 */
using System;

namespace Quavozo.Update.ServerClient
{
	public class FileDownloadedEventArgs : EventArgs
	{
		public string FileName { get; set; }
	}
}
