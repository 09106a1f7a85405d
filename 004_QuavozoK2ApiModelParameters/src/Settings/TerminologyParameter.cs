/*
 * Request shapes for the terminology calls, each a set of public auto-properties that a caller
 * fills and passes on whole. The classes neither refer to one another nor hold any logic, so no
 * call order or shared state is enforced here. Unset ints read 0, unset flags read false, and
 * unset strings, models and lists read null.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;
using static Quavozo.K2.Model.Settings.Terminology;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    /// <summary>
    /// Parameter for n//TerminologyGetAll
    /// </summary>
    public class TerminologyGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int DTT_Id { get; set; }
        /// <summary>
        /// SearchMode is found through the using static import of Terminology, so it is a type
        /// nested in Terminology; moving or renaming it there breaks this line.
        /// </summary>
        public SearchMode Mode { get; set; }
        public string SearchString { get; set; }
    }

    /// <summary>
    /// Parameter for n//TerminologyGetAllLanguages
    /// </summary>
    public class TerminologyGetAllLanguagesParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TerminologyDeleteUserValue
    /// </summary>
    public class TerminologyDeleteUserValueParameter
    {
        public int OFF_Id { get; set; }
        public int DTU_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//TerminologySave
    /// </summary>
    public class TerminologySaveParameter
    {
        public int OFF_Id { get; set; }
        public int DTV_Id { get; set; }
        /// <summary>
        /// The DTV_ and DTU_ ids travel side by side with a single Value and Format pair, and
        /// nothing in this class checks that they belong together.
        /// </summary>
        public int DTV_DTL_Id { get; set; }
        public int DTU_Id { get; set; }
        public int DTU_DTT_Id { get; set; }
        public string DTU_Tag { get; set; }
        public string Value { get; set; }
        public string Format { get; set; }
        public bool ChangeMainValue { get; set; }

    }

    /// <summary>
    /// Parameter for n//TerminologySavex
    /// </summary>
    public class TerminologySavexParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Spelled changeMainValue here but ChangeMainValue in TerminologySaveParameter and
        /// TerminologySavexxParameter, so anything reading the flag by name must use each class's
        /// own spelling.
        /// </summary>
        public bool changeMainValue { get; set; }
        public TerminologyUserValue model { get; set; }
    }

    /// <summary>
    /// Parameter for n//TerminologySaveSingle
    /// </summary>
    public class TerminologySaveSingleParameter
    {
        public int OFF_Id { get; set; }
        public int DTT_Id { get; set; }
        public string DTL_Tag { get; set; }
        public string DTV_Format { get; set; }
        public string DTV_Value { get; set; }
    }

    /// <summary>
    /// Parameter for n//TerminologySavexx
    /// </summary>
    public class TerminologySavexxParameter
    {
        public int OFF_Id { get; set; }
        public bool ChangeMainValue { get; set; }
        /// <summary>
        /// Each entry pairs a TerminologyValue as Item1 with a TerminologyUserValue as Item2, and
        /// the list stays null until it is assigned.
        /// </summary>
        public List<Tuple<TerminologyValue,TerminologyUserValue>> items { get; set; }
    }

    /// <summary>
    /// Parameter for n//TerminologySearch
    /// </summary>
    public class TerminologySearchParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
    }
}
