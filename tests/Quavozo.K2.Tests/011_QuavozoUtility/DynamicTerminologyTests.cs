/*
 * Tests for DynamicTerminology with a stub loader that records every requested tag. Lookups load a
 * tag class, given by the prefix up to the underscore, the first time a tag from it is missed.
 * LoadTerminologyAndWait instead loads everything in one call. Further tests cover link entries,
 * the named formats used by GetValueWithParam, and the cases where the raw tag is returned.
 */
using System.Collections.Generic;
using Quavozo.Utility.Terminology;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class DynamicTerminologyTests
    {
        /// <summary>
        /// The stub ignores both ids, returns null for the NONE_ class and otherwise gives the same
        /// four entries: a plain value, a plural form, a template and a link.
        /// </summary>
        private class Loader : ITerminologyLoader
        {
            public readonly List<string> Calls = new List<string>();

            public List<DynamicTerminologyEntry> GetValues(int OFF_Id, int DTT_Id, string tag)
            {
                Calls.Add(tag);
                if (tag == "NONE_") return null;
                return new List<DynamicTerminologyEntry>
                {
                    new DynamicTerminologyEntry { DTL_Tag = "VEH_Truck", DTV_Value = "truck", DTV_Format = "" },
                    new DynamicTerminologyEntry { DTL_Tag = "VEH_Truck", DTV_Value = "trucks", DTV_Format = "plural" },
                    new DynamicTerminologyEntry { DTL_Tag = "VEH_Found", DTV_Value = "{0:plural} found, {0} first", DTV_Format = "" },
                    new DynamicTerminologyEntry { DTL_Tag = "VEH_Lorry", DTL_LinkTag = "VEH_Truck" },
                };
            }
        }

        [Fact]
        public void GetValue_LoadsTheTagClassOnceOnAMiss()
        {
            var loader = new Loader();
            var t = new DynamicTerminology(1, 2, loader);

            // The first miss loads the VEH_ class, and the indexer and GetValue give the same
            // value.
            Assert.Equal("truck", t["VEH_Truck"]);
            // VEH_Lorry has no value of its own and follows its link to VEH_Truck.
            Assert.Equal("truck", t.GetValue("VEH_Lorry"));
            // An unknown tag from an already loaded class returns the tag itself without another
            // load.
            Assert.Equal("VEH_Unknown", t.GetValue("VEH_Unknown"));
            Assert.Equal("NONE_x", t.GetValue("NONE_x"));
            // The NONE_ class loaded nothing, yet the second lookup does not call the loader
            // again.
            Assert.Equal("NONE_x", t.GetValue("NONE_x"));
            // The loader was called exactly once per class.
            Assert.Equal(new[] { "VEH_", "NONE_" }, loader.Calls);
            Assert.Equal("", t.GetValue(null));
        }

        [Fact]
        public void GetValueWithParam_FormatsKnownTagArgumentsThroughTheirFormats()
        {
            var t = new DynamicTerminology(1, 2, new Loader());
            // The full load calls the loader once with a null tag, as asserted at the end of this
            // class.
            t.LoadTerminologyAndWait();

            // {0:plural} takes VEH_Truck's plural-format value and {0} takes its plain value. An
            // argument that is not a known tag is inserted as it is.
            Assert.Equal("trucks found, truck first", t.GetValueWithParam("VEH_Found", "VEH_Truck"));
            Assert.Equal("x found, x first", t.GetValueWithParam("VEH_Found", "x"));
        }

        [Fact]
        public void NothingLoadedOrProfile99_ReturnsRawTagAndArguments()
        {
            var loader = new Loader();

            // With nothing loaded, the result is the tag, a space, and the arguments joined by
            // commas.
            Assert.Equal("Hello a,b", new DynamicTerminology(1, 2, loader).GetValueWithParam("Hello", "a", "b"));
            // With DTT_Id 99, the raw form is returned even after a full load.
            var t99 = new DynamicTerminology(1, 99, loader);
            t99.LoadTerminologyAndWait();
            Assert.Equal("VEH_Found VEH_Truck", t99.GetValueWithParam("VEH_Found", "VEH_Truck"));
        }

        [Fact]
        public void WithoutIdsOrAfterFullLoad_MissesDoNotCallTheLoader()
        {
            var loader = new Loader();
            // The constructor without ids never calls the loader.
            Assert.Equal("VEH_Truck", new DynamicTerminology(loader).GetValue("VEH_Truck"));
            Assert.Empty(loader.Calls);

            var t = new DynamicTerminology(1, 2, loader);
            t.LoadTerminologyAndWait();
            // After a full load, a miss returns the tag and does not load again.
            Assert.Equal("XYZ_a", t.GetValue("XYZ_a"));
            Assert.Equal(new string[] { null }, loader.Calls);
        }
    }
}
