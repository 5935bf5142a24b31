// Plain stand-in of the host program's interop API (not the host itself): group addresses of a project.
using System;
using System.Collections.Generic;

namespace EIBA.Interop.EtecDOM
{
    public interface IGroupAddress
    {
        string UniqueName { get; }
        string Name { get; }
        string Comment { get; }
        string Description { get; }
        bool Central { get; }
        bool PassThrough { get; }
        /// <summary>Packed address: main (5 bits) &lt;&lt; 11 | middle (3 bits) &lt;&lt; 8 | address (8 bits).</summary>
        int GroupAddress { get; }
        /// <summary>The address within its middle group (low 8 bits).</summary>
        int Address { get; }
    }

    /// <summary>A group address; created by MiddleGroup.GroupAddresses.Add.</summary>
    public class GroupAddressClass : IGroupAddress
    {
        internal GroupAddressClass(int main, int middle, byte address, string name)
        {
            Address = address;
            GroupAddress = (main << 11) | (middle << 8) | address;
            Name = name;
            UniqueName = "GA-" + main + "-" + middle + "-" + address;
        }

        public string UniqueName { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; } = "";
        public string Description { get; set; } = "";
        public bool Central { get; set; }
        public bool PassThrough { get; set; }
        public int GroupAddress { get; }
        public int Address { get; }
    }

    /// <summary>Main groups of a project, 1-based.</summary>
    public class MainGroups
    {
        private readonly List<MainGroup> _items = new List<MainGroup>();

        public int Count { get { return _items.Count; } }

        public MainGroup this[int index] { get { return _items[index - 1]; } }

        public MainGroup Add(byte address, string name)
        {
            MainGroup group = new MainGroup(address, name);
            _items.Add(group);
            return group;
        }
    }

    public class MainGroup
    {
        internal MainGroup(byte address, string name)
        {
            Address = address;
            Name = name;
            MiddleGroups = new MiddleGroups(this);
        }

        public int Address { get; }
        public string Name { get; set; }
        public MiddleGroups MiddleGroups { get; }
    }

    /// <summary>Middle groups of a main group, 1-based.</summary>
    public class MiddleGroups
    {
        private readonly MainGroup _main;
        private readonly List<MiddleGroup> _items = new List<MiddleGroup>();

        internal MiddleGroups(MainGroup main)
        {
            _main = main;
        }

        public int Count { get { return _items.Count; } }

        public MiddleGroup this[int index] { get { return _items[index - 1]; } }

        public MiddleGroup Add(byte address, string name)
        {
            MiddleGroup group = new MiddleGroup(_main, address, name);
            _items.Add(group);
            return group;
        }
    }

    public class MiddleGroup
    {
        internal MiddleGroup(MainGroup main, byte address, string name)
        {
            Address = address;
            Name = name;
            GroupAddresses = new GroupAddresses(main.Address, address);
        }

        public int Address { get; }
        public string Name { get; set; }
        public GroupAddresses GroupAddresses { get; }
    }

    /// <summary>Group addresses, 1-based: those of a middle group, or the project-wide view.</summary>
    public class GroupAddresses
    {
        private readonly List<IGroupAddress> _items;
        private readonly int _main;
        private readonly int _middle;
        private readonly bool _canAdd;

        internal GroupAddresses(int main, int middle)
        {
            _items = new List<IGroupAddress>();
            _main = main;
            _middle = middle;
            _canAdd = true;
        }

        internal GroupAddresses(List<IGroupAddress> view)
        {
            _items = view;
        }

        public int Count { get { return _items.Count; } }

        public IGroupAddress this[int index] { get { return _items[index - 1]; } }

        /// <summary>Adds an address to this middle group; the project-wide view cannot add.</summary>
        public GroupAddressClass Add(byte address, string name)
        {
            if (!_canAdd)
            {
                throw new InvalidOperationException("add group addresses through their middle group");
            }
            GroupAddressClass groupAddress = new GroupAddressClass(_main, _middle, address, name);
            _items.Add(groupAddress);
            return groupAddress;
        }
    }
}
