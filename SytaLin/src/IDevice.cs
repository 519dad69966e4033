using System;

namespace SytaLin
{
    /// <summary>
    /// A device that owns items of the server's address space. The Cache links every item ID to
    /// the device registered for it (AddItemAndLink) and hands client requests on.
    /// </summary>
    public interface IDevice
    {
        bool BuildAddressSpace(Cache cache);
        bool IsKnownItem(string itemID);
        Opc.Da.ItemPropertyCollection GetAvailableProperties(string itemID, bool returnValues);
        Opc.Da.ItemPropertyCollection GetAvailableProperties(string itemID, Opc.Da.PropertyID[] propertyIDs, bool returnValues);
        Opc.Da.ItemValueResult Read(string itemID, Opc.Da.PropertyID propertyID);
        Opc.IdentifiedResult Write(string itemID, Opc.Da.PropertyID propertyID, Opc.Da.ItemValue value);
        UInt32 ItemInUseCounter(string itemID, Int16 sAddOrRemove);
        Opc.Da.ItemValueResult GetLastReadValue(string itemID, bool bGradient);
    }
}
