/*
 * Turns data rows into small models that link an order agreement to zip codes, attachment file
 * types, hubs, customer references, products, delivery options, notification types and expense
 * types. Each Load follows one shape. OFF_Id, and the linked lookup id where the class has one,
 * are cast directly and throw InvalidCastException on DBNull. The link row's own id column is
 * tested next, and the code, default and other values are read only when it holds a value;
 * otherwise they keep their constructor or type defaults. No Load in this file sets the *_OAG_Id
 * property, so it stays 0 until assigned.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementZipCode : ModelBase
    {
        public Int32 OAZ_OAG_Id { get; set; }
        public String OAZ_ZipCodeEDI { get; set; }
        public String OAZ_ZipCodeK2 { get; set; }

        /// <summary>
        /// Starting both zip codes as empty strings means a row whose OAZ_Id is DBNull yields empty
        /// strings rather than null.
        /// </summary>
        public OrderAgreementZipCode()
        {
            OAZ_ZipCodeEDI = "";
            OAZ_ZipCodeK2 = "";
        }

        /// <summary>
        /// Unlike the other Load methods here, this one reads no lookup id, only OFF_Id and the two
        /// zip code columns.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            // A DBNull here marks a row with no link record, and the zip strings then stay as set
            // by the constructor.
            if(dr["OAZ_Id"] != DBNull.Value)
            {
                OAZ_ZipCodeEDI = Util.CheckForNullString(dr["OAZ_ZipCodeEDI"]);
                OAZ_ZipCodeK2 = Util.CheckForNullString(dr["OAZ_ZipCodeK2"]);
            }            
        }
    }

    /// <summary>
    /// There is no constructor, so when OAF_Id is DBNull, every flag stays false and OAF_REP_Id and
    /// OAF_ECF_Id stay 0.
    /// </summary>
    public class OrderAgreementAttachmentFileType : ModelBase
    {
        public Int32 OAF_OAG_Id { get; set; }
        public Int32 OAF_FFT_Id { get; set; }
        public Int32 OAF_REP_Id { get; set; }
        public Int32 OAF_ECF_Id { get; set; }
        public Boolean OAF_FreightBillNumberAsFileName { get; set; }
        public Boolean OAF_ExternalIdAsFileName { get; set; }
        public Boolean OAF_NoExport { get; set; }
        public Boolean OAF_CreatePod { get; set; }
        public Boolean OAF_Default { get; set; }
        
        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            // OAF_FFT_Id is cast before the link check, so it must hold a non-null integer even on
            // rows without a link record.
            OAF_FFT_Id = (Int32)dr["OAF_FFT_Id"];
            if (dr["OAF_Id"] != DBNull.Value)
            {
                // These columns are read only when the link exists, and they go through Util
                // helpers rather than direct casts.
                OAF_REP_Id = Util.CheckForNullInteger(dr["OAF_REP_Id"]);
                OAF_ECF_Id = Util.CheckForNullInteger(dr["OAF_ECF_Id"]);
                OAF_FreightBillNumberAsFileName = Util.CheckForNullBool(dr["OAF_FreightBillNumberAsFileName"]);
                OAF_ExternalIdAsFileName = Util.CheckForNullBool(dr["OAF_ExternalIdAsFileName"]);
                OAF_NoExport = Util.CheckForNullBool(dr["OAF_NoExport"]);
                OAF_CreatePod = Util.CheckForNullBool(dr["OAF_CreatePod"]);
                OAF_Default = Util.CheckForNullBool(dr["OAF_Default"]);
            }
        }

    }

    public class OrderAgreementHub : ModelBase
    {
        public Int32 OAH_OAG_Id { get; set; }
        public Int32 OAH_HUB_Id { get; set; }
        public String OAH_Code { get; set; }
        public Boolean OAH_Default { get; set; }

        public OrderAgreementHub()
        {
            OAH_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            OAH_HUB_Id = (Int32)dr["OAH_HUB_Id"];
            // Example: a row with OAH_HUB_Id 5 and OAH_Id DBNull gives OAH_HUB_Id 5, OAH_Code ""
            // and OAH_Default false.
            if (dr["OAH_Id"] != DBNull.Value)
            {
                OAH_Code = Util.CheckForNullString(dr["OAH_Code"]);
                OAH_Default = Util.CheckForNullBool(dr["OAH_Default"]);
            }
        }
    }

    public class OrderAgreementCustomerReference : ModelBase
    {
        public Int32 OCE_OAG_Id { get; set; }
        public Int32 OCE_CRE_Id { get; set; }
        public String OCE_Code { get; set; }
        public Boolean OCE_Default { get; set; }

        public OrderAgreementCustomerReference()
        {
            OCE_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            // This follows the same shape as OrderAgreementHub: OCE_CRE_Id is read on every row,
            // while the code and default are read only when OCE_Id is not DBNull.
            OCE_CRE_Id = (Int32)dr["OCE_CRE_Id"];
            if (dr["OCE_Id"] != DBNull.Value)
            {
                OCE_Code = Util.CheckForNullString(dr["OCE_Code"]);
                OCE_Default = Util.CheckForNullBool(dr["OCE_Default"]);
            }
        }
    }

    public class OrderAgreementProduct : ModelBase
    {
        public Int32 OAP_OAG_Id { get; set; }
        public Int32 OAP_PRO_Id { get; set; }
        public String OAP_Code { get; set; }
        public Boolean OAP_Default { get; set; }

        public OrderAgreementProduct()
        {
            OAP_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            OAP_PRO_Id = (Int32)dr["OAP_PRO_Id"];
            if (dr["OAP_Id"] != DBNull.Value)
            {
                OAP_Code = Util.CheckForNullString(dr["OAP_Code"]);
                OAP_Default = Util.CheckForNullBool(dr["OAP_Default"]);
            }
        }
    }

    public class OrderAgreementDeliveryOption : ModelBase
    {
        public Int32 OAO_OAG_Id { get; set; }
        public Int32 OAO_DEO_Id { get; set; }
        public String OAO_Code { get; set; }        
        public Boolean OAO_Default { get; set; }

        public OrderAgreementDeliveryOption()
        {
            OAO_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            // OAO_DEO_Id is cast before the OAO_Id test, so a DBNull in it throws even for rows
            // whose link is absent.
            OAO_DEO_Id = (Int32)dr["OAO_DEO_Id"];
            if (dr["OAO_Id"] != DBNull.Value)
            {
                OAO_Code = Util.CheckForNullString(dr["OAO_Code"]);
                OAO_Default = Util.CheckForNullBool(dr["OAO_Default"]);
            }
        }
    }

    public class OrderAgreementNotificationType : ModelBase
    {
        public Int32 OAN_OAG_Id { get; set; }
        public Int32 OAN_NOT_Id { get; set; }
        public String OAN_Code { get; set; }
        public Boolean OAN_Default { get; set; }

        public OrderAgreementNotificationType()
        {
            OAN_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            OAN_NOT_Id = (Int32)dr["OAN_NOT_Id"];
            if (dr["OAN_Id"] != DBNull.Value)
            {
                OAN_Code = Util.CheckForNullString(dr["OAN_Code"]);
                OAN_Default = Util.CheckForNullBool(dr["OAN_Default"]);
            }
        }
    }

    public class OrderAgreementExpenseType : ModelBase
    {
        public Int32 OAE_OAG_Id { get; set; }
        public Int32 OAE_PET_Id { get; set; }
        public String OAE_Code { get; set; }
        public Boolean OAE_Default { get; set; }

        public OrderAgreementExpenseType()
        {
            OAE_Code = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            // Like the other lookup ids in this file, OAE_PET_Id is read before the link test and
            // must be a non-null integer.
            OAE_PET_Id = (Int32)dr["OAE_PET_Id"];
            if (dr["OAE_Id"] != DBNull.Value)
            {
                OAE_Code = Util.CheckForNullString(dr["OAE_Code"]);
                OAE_Default = Util.CheckForNullBool(dr["OAE_Default"]);
            }
        }
    }
}
