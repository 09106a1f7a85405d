/*
 * Loads a form's user controls from the cache for an office and form pair, sorts them, and keeps
 * them both as an ordered collection and as a lookup by control name. GetControl finds nothing
 * until Load has run, and each Load replaces the previous contents.
 */
using System;
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.Data
{
    public class FormFlowInfo
    {
        private ObservableCollectionEx<FormUserControl> _controls = new ObservableCollectionEx<FormUserControl>();

        public ObservableCollectionEx<FormUserControl> Controls
        {
            get
            {
                return _controls;
            }
        }

        private Dictionary<string, FormUserControl> _lookup = new Dictionary<string, FormUserControl>();

        public FormUserControl GetControl(string key)
        {
            // An unknown name returns null, while a null key throws from the dictionary.
            if (_lookup.ContainsKey(key))
            {
                return _lookup[key];
            }

            return null;
        }


        public void Load(int OFF_Id, int FOS_Id)
        {
            var formControls = Cache.FormUserControls.GetAll(OFF_Id, FOS_Id);

            // Sorting happens before both containers are filled, so Controls follows the items'
            // own sort order.
            formControls.Sort();

            _controls.Clear();

            _lookup.Clear();

            foreach (var formControl in formControls)
            {
                _controls.Add(formControl);

                // Indexer assignment lets a later control with the same name replace the earlier
                // one in the lookup, while Controls keeps both.
                _lookup[formControl.FOC_ControlName] = formControl;
            }
        }
    }
}
