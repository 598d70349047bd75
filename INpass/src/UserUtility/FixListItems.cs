/*
 * Gives the fix list a List<FixListItem> base plus an Add overload that builds an item from its
 * ten fields and appends it. Items keep insertion order, which is what FixList's returned indexes
 * refer to.
 */
using System.Collections.Generic;

using UserProperty;

namespace UserUtility
{
    public class FixListItems : List<FixListItem>
    {

        public void Add(bool Enabled,
                        int VendorID, int DeviceID, string DeviceName, string DriverName,
                        FixListItem.ProtocolType ProtocolNumber, FixListItem.AlertLevel AlertLevel,
                        string WarningMessageShort, string WarningMessageLong,
                        string WarningDescription)
        {
            FixListItem fItem = new FixListItem(Enabled, 
                                                VendorID, DeviceID, DeviceName, DriverName, ProtocolNumber,AlertLevel,
                                                WarningMessageShort, WarningMessageLong, WarningDescription);
            base.Add(fItem);
        }
    }
}
