/*
 * Carries an OFF_Id and twelve nullable version numbers: Major, Minor and Build, their Optional
 * counterparts, and Android copies of both sets.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceSetPDAClientVersionsParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Every version field is int?, so an unset one stays null rather than 0, and a null stays
        /// distinct from an explicit 0.
        /// </summary>
        public int? OFF_Major { get; set; }
        public int? OFF_Minor { get; set; }
        public int? OFF_Build { get; set; }
        public int? OFF_OptionalMajor { get; set; }
        public int? OFF_OptionalMinor { get; set; }
        public int? OFF_OptionalBuild { get; set; }
        public int? OFF_MajorAndroid { get; set; }
        public int? OFF_MinorAndroid { get; set; }
        public int? OFF_BuildAndroid { get; set; }
        public int? OFF_OptionalMajorAndroid { get; set; }
        public int? OFF_OptionalMinorAndroid { get; set; }
        public int? OFF_OptionalBuildAndroid { get; set; }
    }
}
