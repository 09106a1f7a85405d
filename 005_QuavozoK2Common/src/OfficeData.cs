using System.Collections.Generic;
using Quavozo.K2.Model;

namespace Quavozo.K2.Common
{
    /// <summary>
    /// An office the client may work in, as read from the connection settings.
    /// </summary>
    public class OfficeData : SimpleOfficeData
    {
        public OfficeData(SimpleOfficeData officeData)
        {
            OFF_Id = officeData.OFF_Id;
            OFF_Name = officeData.OFF_Name;
            OFF_Default = officeData.OFF_Default;
        }
    }

    /// <summary>
    /// The client's offices in the order read; the indexer takes the office Id.
    /// </summary>
    public class OfficeDataList : List<OfficeData>
    {
        public new OfficeData this[int OFF_Id]
        {
            get { return Find(o => o.OFF_Id == OFF_Id); }
        }
    }
}
