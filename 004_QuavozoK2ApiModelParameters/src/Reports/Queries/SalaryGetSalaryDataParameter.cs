/*
 * Carries an OFF_Id and SPI_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports.Queries
{
    public class SalaryGetSalaryDataParameter
    {
        public int OFF_Id { get; set; }
        public int SPI_Id { get; set; }
    }
}
