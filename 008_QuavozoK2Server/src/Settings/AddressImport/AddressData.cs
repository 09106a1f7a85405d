/*
 * Holds one imported address row and formats its street-number range for display. StreetNoSummary
 * builds the text from StreetNoFrom/LetterFrom and StreetNoTo/LetterTo. A single number is shown
 * alone, and a real range is joined with a dash.
 */
using System.Text;

namespace Quavozo.K2.Server.Settings.AddressImport
{
    public class AddressData
    {
        public int ACO_Id { get; set; }

        public string CountryCode { get; set; }

        public string Country { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public int? StreetNoFrom { get; set; }

        public string LetterFrom { get; set; }

        public int? StreetNoTo { get; set; }

        public string LetterTo { get; set; }

        public decimal? Latitude { get; set; }

        public decimal? Longitude { get; set; }

        /// <summary>
        /// Importer.SaveAddress sends this enum value as its int, so the numeric values of the
        /// model's IntervalType are what get stored.
        /// </summary>
        public Quavozo.K2.Model.Settings.AddressImport.AddressData.IntervalType Interval { get; set; }

        public string Municipality { get; set; }

        public string StreetNoSummary
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Both pairs are compared with nullable equality. For example, 12A to 12A gives
                // "12A", 12A to 14 gives "12A-14", null to 14 gives "-14", and both numbers null
                // with equal letters gives "".
                if (StreetNoFrom == StreetNoTo && LetterFrom == LetterTo)
                {
                    if (StreetNoFrom != null)
                    {
                        sb.Append(StreetNoFrom);
                        sb.Append(LetterFrom);
                    }
                }
                else
                {
                    if (StreetNoFrom != null)
                    {
                        sb.Append(StreetNoFrom.Value.ToString());
                        sb.Append(LetterFrom);
                    }
                    // The dash is written even when both numbers are null, so null numbers with
                    // differing letters give just "-".
                    sb.Append("-");
                    if (StreetNoTo != null)
                    {
                        sb.Append(StreetNoTo.Value.ToString());
                        sb.Append(LetterTo);
                    }
                }
                return sb.ToString();
            }
        }
    }
}
