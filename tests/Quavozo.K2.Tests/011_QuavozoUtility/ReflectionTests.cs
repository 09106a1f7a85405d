/*
 * Tests ReflectionUtil path access and sorting, ReflectionGroupBy aggregation and
 * PropertyComparer. A path is a chain of member names joined by dots, and each name may carry an
 * [index] or a ['key']. GetObjectData reads along a path and SetObjectData writes its last member,
 * returning false when the path breaks or the member cannot be written. OpenComparer sorts by a
 * list of fields with directions. GroupBy aggregates values per group, and PropertyComparer
 * compares public properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class ReflectionTests
    {
        /// <summary>
        /// Boss is a public field rather than a property, so path walks must handle fields.
        /// ReadOnly has no setter, and Age is nullable so null reads can be tested.
        /// </summary>
        public class Person
        {
            public string Name { get; set; }
            public int? Age { get; set; }
            public string Type { get; set; }
            public decimal Amount { get; set; }
            public string ReadOnly => "r";
            public Person Boss;
            public List<Person> Staff { get; set; } = new List<Person>();
        }

        public class NoProperties { }

        public class Coded
        {
            public Dictionary<string, string> Codes { get; set; } = new Dictionary<string, string>();
        }

        [Fact]
        public void SplitString_SplitsAtDotsOutsideBrackets_CutsComparison()
        {
            // The text is split at dots except inside brackets, so "a[x.y]" stays whole.
            Assert.Equal(new[] { "company", "people[2]", "name" }, ReflectionUtil.SplitString("company.people[2].name"));
            Assert.Equal(new[] { "a[x.y]", "b" }, ReflectionUtil.SplitString("a[x.y].b"));
            // Everything from the first space on, here a comparison, is dropped.
            Assert.Equal(new[] { "Sum" }, ReflectionUtil.SplitString("Sum >= 100"));
        }

        [Fact]
        public void GetObjectData_FollowsPathThroughFieldsPropertiesAndIndexes()
        {
            var p = new Person { Name = "Ann", Boss = new Person { Name = "Bob" } };
            p.Staff.Add(new Person { Name = "Cy", Age = 30 });

            Assert.Equal("Bob", ReflectionUtil.GetObjectData(p, "Boss.Name", false));
            Assert.Equal(30, ReflectionUtil.GetObjectData(p, "Staff[0].Age", false));
            // The inner Boss is null, so the read gives null instead of throwing.
            Assert.Null(ReflectionUtil.GetObjectData(p, "Boss.Boss.Name", false));
            // A null Age reads as null when the flag is false and as 0 when it is true.
            Assert.Null(ReflectionUtil.GetObjectData(p, "Age", false));
            Assert.Equal(0, ReflectionUtil.GetObjectData(p, "Age", true));
            // Index 3 of an empty list gives 0, not null or an exception.
            Assert.Equal(0, ReflectionUtil.GetObjectData(new Person(), "Staff[3]", false));
        }

        [Fact]
        public void SetObjectData_SetsAlongPath_FalseForReadOnlyOrBrokenPath()
        {
            var p = new Person { Boss = new Person() };

            Assert.True(ReflectionUtil.SetObjectData(p, "Boss.Name", false, "Dee"));
            Assert.Equal("Dee", p.Boss.Name);
            // Setting Boss to null succeeds. After that, the Boss.Name path is broken and the set
            // returns false.
            Assert.True(ReflectionUtil.SetObjectData(p, "Boss", false, null));
            Assert.Null(p.Boss);
            Assert.False(ReflectionUtil.SetObjectData(p, "Boss.Name", false, "x"));
            Assert.False(ReflectionUtil.SetObjectData(p, "ReadOnly", false, "x"));
        }

        [Fact]
        public void ReflectionUtil_UnknownOrIndexedLastMember_QuotedKey()
        {
            var p = new Person();
            var c = new Coded();
            c.Codes["A1"] = "x";

            Assert.False(ReflectionUtil.SetObjectData(p, "Nobody", false, "x"));
            // A path that ends in an index cannot be assigned, so the call returns false.
            Assert.False(ReflectionUtil.SetObjectData(p, "Staff[0]", false, new Person()));
            Assert.Null(ReflectionUtil.GetMemberType(p, "Nobody"));
            // A quoted key in brackets reads a dictionary entry.
            Assert.Equal("x", ReflectionUtil.GetObjectData(c, "Codes['A1']", false));
        }

        [Fact]
        public void OpenComparer_SortsByFieldListWithDirections_NullsFirst()
        {
            var list = new ArrayList
            {
                new Person { Type = "b", Name = "x" },
                new Person { Type = "a", Name = "y" },
                new Person { Type = "b", Name = "z" },
                new Person { Type = null, Name = "n" },
            };

            // The list sorts by Type ascending with null first, then by Name descending within
            // equal types. So n (null type) comes first, then y (a), then z before x in group b.
            list.Sort(new ReflectionUtil.OpenComparer("Type, Name DESC"));

            Assert.Equal(new[] { "n", "y", "z", "x" }, list.Cast<Person>().Select(x => x.Name));
        }

        [Fact]
        public void GroupBy_StringLists_SumsCountsAndAppends()
        {
            var list = new[]
            {
                new Person { Type = "A", Name = "a1", Amount = 1.5m },
                new Person { Type = "B", Name = "b1", Amount = 2m },
                new Person { Type = "A", Name = "a2", Amount = 3m },
            };

            // Each aggregate is written as METHOD(Field) AS Target, separated by commas. For group
            // A: Total is 1.5 + 3 = 4.5, N is 2 and Names is "a1,a2" in input order.
            var result = new ReflectionGroupBy().GroupBy(list, "Type", "SUM(Amount) AS Total,COUNT(Name) AS N,APPENDCOMMA(Name) AS Names")
                .Cast<ReflectionGroupBy.ValueResult>().ToDictionary(r => (string)r["Type"]);

            Assert.Equal(2, result.Count);
            Assert.Equal(4.5m, result["A"]["Total"]);
            Assert.Equal(2, result["A"].GetValue("N"));
            Assert.Equal("a1,a2", result["A"]["Names"]);

            // An empty aggregate list gives one row per group. The order of those rows is not
            // checked, so they are sorted first.
            var groupsOnly = new ReflectionGroupBy().GroupBy(list, "Type", "").Cast<ReflectionGroupBy.ValueResult>();
            Assert.Equal(new[] { "A", "B" }, groupsOnly.Select(r => (string)r["Type"]).OrderBy(t => t));
        }

        [Fact]
        public void GroupBy_ArrayOverloadKeepsEarlierGroups_StringOverloadClears()
        {
            var list = new[] { new Person { Type = "A" } };
            var g = new ReflectionGroupBy();
            var count = new[] { new ReflectionGroupBy.ValueData("COUNT(Type)") };

            // Calling the array overload twice on the same instance keeps the earlier groups, so
            // the count for A reaches 2. The string overload clears them first, so its count is 1.
            g.GroupBy(list, new[] { "Type" }, count);
            var second = (ReflectionGroupBy.ValueResult)g.GroupBy(list, new[] { "Type" }, count)[0];
            var cleared = (ReflectionGroupBy.ValueResult)g.GroupBy(list, "Type", "COUNT(Type)")[0];

            Assert.Equal("A", second["Type"]); // a group field wins over a value target of the same name
            Assert.Equal(2, second.GetValue("Type"));
            Assert.Equal(1, cleared.GetValue("Type"));
        }

        [Fact]
        public void ValueData_ParsesMethodNameAndTarget()
        {
            // The method name is matched regardless of case. Name is the field in parentheses and
            // TargetName is the text after AS.
            var v = new ReflectionGroupBy.ValueData("appendSpace(Name) AS Names");
            Assert.Equal(ReflectionGroupBy.ValueData.Methods.AppendSpace, v.Method);
            Assert.Equal("Name", v.Name);
            Assert.Equal("Names", v.TargetName);

            // An unknown method falls back to Sum.
            var unknown = new ReflectionGroupBy.ValueData("AVG(Amount)");
            Assert.Equal(ReflectionGroupBy.ValueData.Methods.Sum, unknown.Method);

            // Without parentheses there is no field, so Name is null.
            Assert.Null(new ReflectionGroupBy.ValueData("Amount").Name);
        }

        [Fact]
        public void PropertyComparer_ComparesAllPublicProperties()
        {
            var staff = new List<Person>();
            // Both objects share the same Staff list, so that property compares equal. A different
            // Age makes them unequal, and a type with no properties always compares equal.
            var a = new Person { Name = "A", Age = 1, Staff = staff };

            Assert.True(PropertyComparer.Equal(a, new Person { Name = "A", Age = 1, Staff = staff }));
            Assert.False(PropertyComparer.Equal(a, new Person { Name = "A", Age = 2, Staff = staff }));
            Assert.True(PropertyComparer.Equal(new NoProperties(), new NoProperties()));
        }
    }
}
