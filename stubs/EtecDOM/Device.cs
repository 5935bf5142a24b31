// Plain stand-in of the host program's interop API (not the host itself): the device object.
using System.Collections.Generic;

namespace EIBA.Interop.EtecDOM
{
    /// <summary>Base of the host's project objects; no members are used.</summary>
    public interface IDomBaseObject
    {
    }

    /// <summary>Completion status of a device; values pass through as int.</summary>
    public enum EtecCompletionStatus
    {
    }

    public interface IDevice
    {
        ApplicationProgramClass ApplicationProgram { get; }
        CatalogEntryClass CatalogEntry { get; }
        ProjectClass Project { get; }
        string Comment { get; set; }
        string Description { get; set; }
        string InstallationHints { get; set; }
        int CommunicationPartLoaded { set; }
        int ParametersLoaded { set; }
        EtecCompletionStatus CompletionStatus { get; set; }
        IList<IDeviceCommunicationObject> DeviceCommunicationObjects { get; }
        IList<IDeviceParameter> DeviceParameters { get; }
        string IndividualAddressText { get; }
        string OrderNumber { get; }
        string ProductName { get; }
        string ProgramName { get; }
    }

    /// <summary>The device as the project check hands it over.</summary>
    public interface Device : IDevice
    {
    }

    /// <summary>Named binary data the plug-in stores with a device.</summary>
    public interface IDeviceExtData
    {
        /// <summary>The stored value, or null when nothing is stored under the key.</summary>
        object ReadExtData(string key);

        /// <summary>Stores the value; null removes the key.</summary>
        void WriteExtData(string key, object value);
    }

    /// <summary>A device: plain settable state, lists of communication objects and parameters, ext data in memory.</summary>
    public class DeviceClass : Device, IDeviceExtData, IDomBaseObject
    {
        private readonly Dictionary<string, object> _extData = new Dictionary<string, object>();

        public ApplicationProgramClass ApplicationProgram { get; set; } = new ApplicationProgramClass();
        public CatalogEntryClass CatalogEntry { get; set; } = new CatalogEntryClass();
        public ProjectClass Project { get; set; } = new ProjectClass();
        public string Comment { get; set; } = "";
        public string Description { get; set; } = "";
        public string InstallationHints { get; set; } = "";
        /// <summary>0 while a download runs, -1 once it finished.</summary>
        public int CommunicationPartLoaded { get; set; }
        public int ParametersLoaded { get; set; }
        public EtecCompletionStatus CompletionStatus { get; set; }
        public IList<IDeviceCommunicationObject> DeviceCommunicationObjects { get; } = new List<IDeviceCommunicationObject>();
        public IList<IDeviceParameter> DeviceParameters { get; } = new List<IDeviceParameter>();
        public string IndividualAddressText { get; set; } = "";
        public string OrderNumber { get; set; } = "";
        public string ProductName { get; set; } = "";
        public string ProgramName { get; set; } = "";

        public object ReadExtData(string key)
        {
            object value;
            return _extData.TryGetValue(key, out value) ? value : null;
        }

        public void WriteExtData(string key, object value)
        {
            if (value == null)
            {
                _extData.Remove(key);
            }
            else
            {
                _extData[key] = value;
            }
        }
    }

    public interface IManufacturer
    {
        int ID { get; }
        string Name { get; }
    }

    public class ManufacturerClass : IManufacturer
    {
        public int ID { get; set; }
        public string Name { get; set; } = "";
    }

    public class ApplicationProgramClass
    {
        public IManufacturer Manufacturer { get; set; } = new ManufacturerClass();
        public int DeviceType { get; set; }
        public int Version { get; set; }
        public string Name { get; set; } = "";
    }

    public class CatalogEntryClass
    {
        public string Name { get; set; } = "";
        public string OrderNumber { get; set; } = "";
    }

    /// <summary>The project: main groups, and a view of all its group addresses.</summary>
    public class ProjectClass
    {
        public string Name { get; set; } = "";
        public MainGroups MainGroups { get; } = new MainGroups();

        /// <summary>All group addresses of all middle groups, 1-based; built on each call.</summary>
        public GroupAddresses GroupAddresses
        {
            get
            {
                List<IGroupAddress> all = new List<IGroupAddress>();
                for (int i = 1; i <= MainGroups.Count; i++)
                {
                    MiddleGroups middles = MainGroups[i].MiddleGroups;
                    for (int j = 1; j <= middles.Count; j++)
                    {
                        GroupAddresses addresses = middles[j].GroupAddresses;
                        for (int k = 1; k <= addresses.Count; k++)
                        {
                            all.Add(addresses[k]);
                        }
                    }
                }
                return new GroupAddresses(all);
            }
        }
    }
}
