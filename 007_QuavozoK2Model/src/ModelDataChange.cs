/*
 * Records one named change as an old and a new value; the constructor stores all three arguments
 * as given, with no null or equality check.
 */
namespace Quavozo.K2.Model
{
    public class ModelDataChange
    {
        public string Name { get; set; }
        public object OldValue { get; set; }
        public object NewValue { get; set; }

        public ModelDataChange(string name, object oldValue, object newValue)
        {
            Name = name;
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
