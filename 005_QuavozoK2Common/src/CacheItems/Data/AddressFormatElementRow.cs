/*
 * Holds the elements of one address format row and derives two values from the same Elements list:
 * the visible subset, and the total width of the visible absolute elements.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.DataItems;

namespace Quavozo.K2.Common.CacheItems.Data
{
    public class AddressFormatElementRow
    {
        public List<AddressFormatElement> Elements { get; set; }

        public AddressFormatElementRow()
        {
            Elements = new List<AddressFormatElement>();
        }

        private static bool IsElementVisible(AddressFormatElement elem)
        {
            return elem.ASE_Visible;
        }

        public List<AddressFormatElement> VisibleElements
        {
            get
            {
                // FindAll builds a new list on each read, so adding to or removing from the
                // returned list does not change Elements.
                return Elements.FindAll(IsElementVisible);
            }
        }

        public int AbsoluteElementWidth
        {
            get
            {
                int result = 0;

                foreach (AddressFormatElement item in Elements)
                {
                    // Only elements that are both absolute and visible count. For example, widths
                    // of 40 (absolute, visible), 30 (absolute, hidden) and 20 (not absolute) add
                    // up to 40.
                    if (item.AFE_Absolute && item.ASE_Visible)
                    {
                        result += item.AFE_Width;
                    }
                }

                return result;
            }
        }
    }
}
