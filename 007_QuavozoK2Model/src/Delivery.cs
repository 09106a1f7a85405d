/*
 * Holds dispatch and delivery data as model objects read from DataRows. DispatchDataContainer only
 * groups lists of other model types, while DeliveryOptionPrice and DeliverySearchResult copy
 * columns from a row, with Load running LoadAsSearchResult first. Required columns are cast
 * directly and throw InvalidCastException on DBNull. Optional ones go through the Util nullable
 * helpers into nullable properties.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class DispatchDataContainer : ModelBase
    {
        public List<FreeTextMessage> FreeTextMessages { get; set; }
        public List<Dispatch.ShipmentChange> ShipmentChanges { get; set; }
        public List<WorkingSession> WorkingSessions { get; set; }
        public List<StateWindowDriver> StateWindowDrivers { get; set; }
        public List<QueuePosition> QueuePositions { get; set; }
        public List<PositionLog> PositionLogs { get; set; }
        public List<Order.Delivery> Deliveries { get; set; }
        public List<CustomerProject> CustomerProjects { get; set; }
				
        /// <summary>
        /// Starts every list empty, so callers can enumerate or add to them without null checks.
        /// The setters are public, so a caller can still replace a list, including with null.
        /// </summary>
        public DispatchDataContainer()
        {
            FreeTextMessages = new List<FreeTextMessage>();
            ShipmentChanges = new List<Dispatch.ShipmentChange>();
            WorkingSessions = new List<WorkingSession>();
            StateWindowDrivers = new List<StateWindowDriver>();
            QueuePositions = new List<QueuePosition>();
            PositionLogs = new List<PositionLog>();
            Deliveries = new List<Order.Delivery>();
            CustomerProjects = new List<CustomerProject>();
        }
    }

    public class DeliveryOptionPrice : ModelBase
    {
        public int DOP_Id { get; set; }
        public int DOP_DEO_Id { get; set; }
        public int DOP_PCC_Id { get; set; }
        public int DOP_PLI_Id { get; set; }
        public int? DOP_RPC_Id { get; set; }
        public decimal? DOP_PriceFactor { get; set; }
        public decimal? DOP_Price { get; set; }
        public bool? DOP_FixedPrice { get; set; }
        public bool? DOP_NoFuelExtra { get; set; }
        public bool? DOP_NoCurrencyExtra { get; set; }
        public bool? DOP_ExemptFromDiscount { get; set; }
        public bool DOP_Active { get; set; }
				
        public DeliveryOptionPrice()
        {
            DOP_Active = true;
        }

        /// <summary>
        /// Reads only OFF_Id, and Load reads everything else, so an object loaded through this
        /// method alone carries no ids, prices or flags.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
        }

        /// <summary>
        /// Reads the ids, DOP_Active and the price, factor, flag and DOP_RPC_Id properties. A null
        /// column leaves the matching nullable property null.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            DOP_Id = (int)dr["DOP_Id"];
            DOP_DEO_Id = (int)dr["DOP_DEO_Id"];
            DOP_PCC_Id = (int)dr["DOP_PCC_Id"];
            DOP_PLI_Id = (int)dr["DOP_PLI_Id"];
            DOP_RPC_Id = Util.CheckForNullableInteger(dr["DOP_RPC_Id"]);
            DOP_PriceFactor = Util.CheckForNullableDecimal(dr["DOP_PriceFactor"]);
            DOP_Price = Util.CheckForNullableDecimal(dr["DOP_Price"]);
            DOP_FixedPrice = Util.CheckForNullableBool(dr["DOP_FixedPrice"]);
            DOP_NoFuelExtra = Util.CheckForNullableBool(dr["DOP_NoFuelExtra"]);
            DOP_NoCurrencyExtra = Util.CheckForNullableBool(dr["DOP_NoCurrencyExtra"]);
            DOP_ExemptFromDiscount = Util.CheckForNullableBool(dr["DOP_ExemptFromDiscount"]);
            DOP_Active = (bool)dr["DOP_Active"];
        }
    }

    public class DeliverySearchResult : ModelBase
    {

        public int DEL_Id { get; set; }
        public int? DEL_DEL_Id_CopyReferer { get; set; }
        public int? DEL_CNT_Id { get; set; }
        public int DEL_DCT_Id { get; set; }
        public int DEL_STS_Id { get; set; }
        public int DEL_DIS_Id { get; set; }
        public int? DEL_OSC_Id { get; set; }
        public DateTime DEL_OrderDate { get; set; }
        public bool DEL_CollectionFreight { get; set; }
        public bool DEL_ScheduledTemplate { get; set; }
        public string ADR_AddrLine1From { get; set; }
        public string ADR_AddrLine1To { get; set; }
        public string CUS_CustomerCode { get; set; }
        public string CUS_Name { get; set; }
        public decimal PRI_Price_Standard { get; set; }
        public DeliverySearchResult()
        {
            ADR_AddrLine1From = string.Empty;
            ADR_AddrLine1To = string.Empty;
            CUS_CustomerCode = string.Empty;
            CUS_Name = string.Empty;

        }

        /// <summary>
        /// DEL_DIS_Id is not read and stays 0. The two freight flags use Convert.ToBoolean, which
        /// accepts a bool or a number (1 gives true, 0 gives false) but throws on DBNull.
        /// PRI_Price_Standard is unboxed with a (decimal) cast, so the column must already hold a
        /// decimal; a double or int value throws InvalidCastException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            DEL_Id = (int)dr["DEL_Id"];
            DEL_DEL_Id_CopyReferer = Util.CheckForNullableInteger(dr["DEL_DEL_Id_CopyReferer"]);
            DEL_CNT_Id = Util.CheckForNullableInteger(dr["DEL_CNT_Id"]);
            DEL_DCT_Id = (int)dr["DEL_DCT_Id"];
            DEL_STS_Id = (int)dr["DEL_STS_Id"];
            DEL_OSC_Id = Util.CheckForNullableInteger(dr["DEL_OSC_Id"]);
            DEL_OrderDate = (DateTime)dr["DEL_OrderDate"];
            DEL_CollectionFreight = Convert.ToBoolean(dr["DEL_CollectionFreight"]);
            DEL_ScheduledTemplate = Convert.ToBoolean(dr["DEL_ScheduledTemplate"]);
            ADR_AddrLine1From = (string)dr["ADR_AddrLine1From"];
            ADR_AddrLine1To = (string)dr["ADR_AddrLine1To"];
            CUS_CustomerCode = (string)dr["CUS_CustomerCode"];
            CUS_Name = (string)dr["CUS_Name"];
            PRI_Price_Standard = (decimal)dr["PRI_Price_Standard"];
        }

        /// <summary>
        /// Reads exactly the columns of LoadAsSearchResult, so both entry points give the same
        /// result for a row.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
