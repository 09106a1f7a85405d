/*
 * Carries an OFF_Id and BDF_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceGetFileParameter
    {
        public int OFF_Id { get; set; }
        public int BDF_Id { get; set; }
    }
}
