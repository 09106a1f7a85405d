/*
 * Keeps customer import service settings, read from XML configuration nodes, in one static list
 * shared by the whole process. LoadXmlData empties that list first and then builds one
 * CustomerImportService per node. OFF_Id is required on each node; every other attribute is
 * optional and keeps its default when absent. Each load replaces the earlier settings rather than
 * merging with them, and a null node list leaves the list empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Quavozo.K2.Server
{
	public class CustomerImportServicesInifileData
	{
		/// <summary>
		/// Static, so every caller sees the same list. LoadXmlData clears and refills this list in
		/// place, while the setter swaps in a different list object.
		/// </summary>
		private static List<CustomerImportService> _customerImports = new List<CustomerImportService>();

		public static List<CustomerImportService> CustomerImports
		{
			get
			{
				return _customerImports;
			}
			set
			{
				// Assigning the same list does nothing. Any other value, including null, replaces
				// the shared list, and a null list makes the next LoadXmlData throw on Clear.
				if (_customerImports != value)
				{
					_customerImports = value;
				}
			}
		}

		public static void LoadXmlData(XmlNodeList nodes)
		{
			// Clearing first means each load replaces the previous settings, even when nodes is
			// null.
			_customerImports.Clear();

			if (nodes == null)
			{
				return;
			}

			foreach (XmlNode node in nodes)
			{
				CustomerImportService customerImportService = new CustomerImportService();
				// OFF_Id is mandatory. A missing attribute throws NullReferenceException and a
				// non-numeric one throws FormatException, and either ends the load with only the
				// earlier nodes in the list.
				customerImportService.OFF_Id = Convert.ToInt32(node.Attributes["OFF_Id"].Value);

				XmlAttribute attribute;

				attribute = node.Attributes["connectionString"];
				if (attribute != null)
				{
					customerImportService.ConnectionString = attribute.Value;
				}

				// An absent connectionInterval leaves 0, and a present but unparseable one falls
				// back to 60. For example, "abc" or "" gives 60, while no attribute gives 0.
				attribute = node.Attributes["connectionInterval"];
				if (attribute != null)
				{
					if (!int.TryParse(attribute.Value, out customerImportService.ConnectionInterval))
					{
						customerImportService.ConnectionInterval = 60;
					}
				}

				// The remaining attributes are copied only when present, so an absent one keeps
				// its string.Empty default. Attribute lookup is case-sensitive, so "username"
				// would not fill Username.
				if (node.Attributes["customerNumberPrefix"] != null)
				{
					customerImportService.CustomerNumberPrefix = node.Attributes["customerNumberPrefix"].Value;
				}

				if (node.Attributes["countryName"] != null)
				{
					customerImportService.CountryName = node.Attributes["countryName"].Value;
				}

				if (node.Attributes["class"] != null)
				{
					customerImportService.Class = node.Attributes["class"].Value;
				}

				if (node.Attributes["codePage"] != null)
				{
					customerImportService.CodePage = node.Attributes["codePage"].Value;
				}

				if (node.Attributes["VismaCompany"] != null)
				{
					customerImportService.VismaCompany = node.Attributes["VismaCompany"].Value;
				}

				if (node.Attributes["VismaBAPI"] != null)
				{
					customerImportService.VismaBAPI = node.Attributes["VismaBAPI"].Value;
				}

				if (node.Attributes["VismaCustNoSeries"] != null)
				{
					customerImportService.VismaCustNoSeries = node.Attributes["VismaCustNoSeries"].Value;
				}

				if (node.Attributes["VismaSupplierNoSeries"] != null)
				{
					customerImportService.VismaSupplierNoSeries = node.Attributes["VismaSupplierNoSeries"].Value;
				}

				if (node.Attributes["ServiceUri"] != null)
				{
					customerImportService.ServiceUri = node.Attributes["ServiceUri"].Value;
				}

				if (node.Attributes["Username"] != null)
				{
					customerImportService.Username = node.Attributes["Username"].Value;
				}

				if (node.Attributes["Password"] != null)
				{
					customerImportService.Password = node.Attributes["Password"].Value;
				}

				if (node.Attributes["Domain"] != null)
				{
					customerImportService.Domain = node.Attributes["Domain"].Value;
				}

				if (node.Attributes["GLNbindEDCforEDT"] != null)
				{
					customerImportService.GLNbindEDCforEDT = node.Attributes["GLNbindEDCforEDT"].Value;
				}

				if (node.Attributes["Path"] != null)
				{
					customerImportService.Path = node.Attributes["Path"].Value;
				}

				if (node.Attributes["ArchivePath"] != null)
				{
					customerImportService.ArchivePath = node.Attributes["ArchivePath"].Value;
				}

				if (node.Attributes["TransferType"] != null)
				{
					customerImportService.TransferType = node.Attributes["TransferType"].Value;
				}

				if (node.Attributes["SubType"] != null)
				{
					customerImportService.SubType = node.Attributes["SubType"].Value;
				}

				if (node.Attributes["DeliveryWindow"] != null)
				{
					customerImportService.DeliveryWindow = node.Attributes["DeliveryWindow"].Value;
				}

                if (node.Attributes["Encoding"] != null)
				{
					customerImportService.Encoding = node.Attributes["Encoding"].Value;
				}

				// The service is added only after all its attributes are read, so a node that
				// fails on OFF_Id is never added.
				_customerImports.Add(customerImportService);
			}
		}

		/// <summary>
		/// Plain settings holder. String fields start as string.Empty, so an unset setting reads as
		/// empty text rather than null, and ConnectionInterval starts at 0.
		/// </summary>
		public class CustomerImportService
		{
			public int OFF_Id;
			public string ConnectionString = string.Empty;
			public int ConnectionInterval;
			public string CustomerNumberPrefix = string.Empty;
			public string CountryName = string.Empty;
			public string Class = string.Empty;
			public string CodePage = string.Empty;
			public string VismaCompany = string.Empty;
			public string VismaBAPI = string.Empty;
			public string VismaCustNoSeries = string.Empty;
			public string VismaSupplierNoSeries = string.Empty;
			public string ServiceUri = string.Empty;
			public string Username = string.Empty;
			public string Password = string.Empty;
			public string Domain = string.Empty;
			public string GLNbindEDCforEDT = string.Empty;
			public string Path = string.Empty;
			public string ArchivePath = string.Empty;
			public string TransferType = string.Empty;
			public string Encoding = string.Empty;
			public string SubType = string.Empty;
			public string DeliveryWindow = string.Empty;
		}
	}
}
