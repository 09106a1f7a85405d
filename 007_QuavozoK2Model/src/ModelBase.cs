using System;
using System.Collections.Generic;
using System.Reflection;

namespace Quavozo.K2.Model
{
    [Serializable]
    public abstract class ModelBase
    {
        public enum SaveActions
        {
            Nothing,
            Save,
            Delete
        }

        /// <summary>
        /// Records start with no pending save or delete.
        /// </summary>
        private SaveActions __saveAction = SaveActions.Nothing;

        public int OFF_Id { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual bool IsDefault { get; set; }

        public SaveActions SaveAction
        {
            get { return __saveAction; }
            set { __saveAction = value; }
        }
        public object Original { get; set; }

        /// <summary>
        /// Takes the snapshot that change tracking compares against. Call it after loading, or
        /// every loaded value will show up as a change.
        /// </summary>
        public void SetOriginalValues<T>() where T : new()
        {
            Original = (T)Clone<T>();
        }
        /// <summary>
        /// A shallow copy: every writable public property of T is copied, and reference values such
        /// as lists are shared with the original.
        /// </summary>
        public T Clone<T>() where T : new()
        {
            var type = typeof(T);
            var instance = new T();
            var properties = type.GetProperties();
            foreach (var property in properties)
            {
                if (property.CanWrite)
                {
                    property.SetValue(instance, property.GetValue(this, null), null);
                }
            }
            return instance;
        }
        /// <summary>
        /// Treats two nulls as equal and one null as different. Boxed values compare with Equals,
        /// so 3 and 3 match.
        /// </summary>
        private bool CompareObjects(object o1, object o2)
        {
            if (o1 == null && o2 == null)
                return true;        // both null is equal
            return (o1 != null && o2 != null && o1.Equals(o2));
        }
        /// <summary>
        /// Compare original row values to database values to find what has been
        /// changed by someone else since this row was first loaded.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="database"></param>
        public void SetDatabaseValuesAndDifferences<T>(T database)
        {
            var type = typeof(T);
            // No snapshot means nothing to merge, so the object is left exactly as it is.
            if (Original == null)
                return;     // no original values for a newly added row
            var properties = type.GetProperties();
            foreach (var property in properties)
            {
                // Skipped so that the snapshot is never compared or overwritten with itself.
                if (property.Name == "Original")
                    continue;
                var originalValue = property.GetValue(Original, null);
                var dbValue = property.GetValue(database, null);
                var myValue = property.GetValue(this, null);
                // A property counts as ours only when it differs from the snapshot. For example,
                // with original 5, ours 5 and database 7, the result is 7; with ours 6, ours wins.
                if (CompareObjects(originalValue, myValue))
                {
                    // if my value has not changed use the latest database value
                    myValue = dbValue;
                }
                property.SetValue(this, myValue, null);
            }
        }

        public List<ModelDataChange> GetChanges<T>()
        {
            var changes = new List<ModelDataChange>();
            AddChanges<T>(changes);
            return changes;
        }
        /// <summary>
        /// Add original values to list
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="changes"></param>
        public void AddChanges<T>(List<ModelDataChange> changes)
        {
            var type = typeof(T);
            if (Original == null)
                return;     // no original values for a newly added row
            var properties = type.GetProperties();
            foreach (var property in properties)
            {
                // Skipped so that the snapshot itself is never reported as a change.
                if (property.Name == "Original")
                    continue;
                var originalValue = property.GetValue(Original, null);
                var myValue = property.GetValue(this, null);
                // Each property that differs from the snapshot is recorded once, with the snapshot
                // value as the old value.
                if (!CompareObjects(originalValue, myValue))
                {
                    changes.Add(new ModelDataChange(property.Name, originalValue, myValue));
                }
            }
        }
    }
}
