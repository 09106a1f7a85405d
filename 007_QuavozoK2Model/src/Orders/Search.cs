/*
 * Groups the search enums for orders: which customer role to search, and the search modes for
 * customers, deliveries, employees, service companies and trips. Every one starts at 1, so a
 * default of 0 matches no member in any of them.
 */
namespace Quavozo.K2.Model.Orders
{
    public class Search
    {
        public enum CustomerType
        {
            Payer = 1,
            Reference = 2,
        }

        /// <summary>
        /// Values are explicit, so members can be reordered without changing their numbers.
        /// </summary>
        public enum CustomerSearchModes
        {
            CustomerCode = 1,
            Name = 2,
            Address = 3,
            ZipCode = 4,
            City = 5,
            Reference = 6,
            Phone = 7,
        }

        /// <summary>
        /// Only CustomerId is numbered explicitly, and each later member is one more than the one
        /// before, so ToBeInvoicedAll is 26, PriceItemsCode is 45 and ExtraId5 is 68. Inserting or
        /// removing a member shifts every value after it, which matters wherever these numbers are
        /// stored or sent elsewhere.
        /// </summary>
        public enum DeliverySearchModes
        {
            CustomerId = 1,
            DeliveryId,
            FreightBill,
            ServiceCompanyId,
            ReceivedByEmployeeId,
            DispatchedByEmployeeId,
            ScheduledDeliveriesByCustomerId,
            ScheduledDeliveriesAll,
            ProjectNumber,
            ToBeInvoicedByCustomerId,
            InvoiceNumber,
            CorrectionSuggestions,
            ZeroPriceToBeInvoiced,
            KilometerPriceToBeInvoiced,
            NotToBeInvoiced,
            FromAddressByCustomerId,
            ToAddressByCustomerId,
            FromAddress,
            ToAddress,
            AllDeliveries,
            NoPriceToBeInvoiced,
            SendersReferenceNumber,
            ReceiversReferenceNumber,
            CollectionFreight,
            NoPOD,
            ToBeInvoicedAll,
            CollectionFreightChildren,
            FromAddressZipCode,
            FromAddressCity,
            ToAddressZipCode,
            ToAddressCity,
            DriverNumber,
            ShipmentId,
            PackageId,
            WithoutResource,
            ContainerId,
            VehicleNumber,
            CustomerProject,
            Consignments,
            ConsignmentChildren,
            MissedPackages,
            MissedPackagesCustomerId,
            MissedPackagesPackageId,
            MissedPackagesFreightBill,
            PriceItemsCode,
            PriceItemsExtraId1,
            PriceItemsExtraId2,
            PriceItemsExtraId3,
            PriceItemsExtraId4,
            PriceItemsExtraId5,
            PriceItemsExtraId6,
            PriceItemsExtraId7,
            PriceItemsExtraId8,
            ExternalId,
            Trail,
            ServiceType,
            Option,
            ExtrasExists,
            ScheduledDeliveriesChildren,
            TripId,
            DirectExpensesExists,
            CustomerStatisticalGroupId,
            CompletedCorrections,
            ExtraId1,
            ExtraId2,
            ExtraId3,
            ExtraId4,
            ExtraId5,
        }

        public enum EmployeeSearchModes
        {
            Name = 1,
            FirstName,
            LastName,
        }

        public enum ServiceCompanySearchModes
        {
            Name = 1,
        }

        /// <summary>
        /// Code is 1 and Name is 2 here, the reverse of Trip.TripSearchModes, so converting between
        /// the two through their integer values swaps them.
        /// </summary>
        public enum TripSearchModes
        {
            Code = 1,
            Name,
        }
    }
}
