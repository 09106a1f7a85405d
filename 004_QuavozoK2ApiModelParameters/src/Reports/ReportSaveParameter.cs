/*
 * Wraps one Quavozo.K2.Model.Report in mod, which is null until a caller assigns it.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Reports
{
    public class ReportSaveParameter
    {
        public Quavozo.K2.Model.Report mod { get; set; }
    }
}
