// Plain stand-in of the host program's interop API (not the host itself): communication objects and associations.
using System.Collections;
using System.Collections.Generic;

namespace EIBA.Interop.EtecDOM
{
    /// <summary>Transmission priority of a communication object; values pass through as int.</summary>
    public enum EtecTransmissionPriority
    {
    }

    public interface IDeviceCommunicationObject
    {
        Associations Associations { get; }
        CommunicationObjectClass CommunicationObject { get; }
        string CommunicationObjectFunction { get; }
        bool CommunicationEnabled { get; set; }
        bool ReadEnabled { get; set; }
        bool WriteEnabled { get; set; }
        bool TransmissionEnabled { get; set; }
        bool UpdateEnabled { get; set; }
        bool Visible { get; }
        string Description { get; set; }
        string Name { get; set; }
        EtecTransmissionPriority TransmissionPriority { get; set; }
        EibDataType EibDataType { get; set; }
        EibDataSubtype EibDataSubtype { get; set; }
        DomRootClass DomRoot { get; }
    }

    /// <summary>A communication object of a device, holding its associations in a list.</summary>
    public class DeviceCommunicationObjectClass : IDeviceCommunicationObject
    {
        public Associations Associations { get; } = new Associations();
        public CommunicationObjectClass CommunicationObject { get; set; } = new CommunicationObjectClass();
        public string CommunicationObjectFunction { get; set; } = "";
        public bool CommunicationEnabled { get; set; }
        public bool ReadEnabled { get; set; }
        public bool WriteEnabled { get; set; }
        public bool TransmissionEnabled { get; set; }
        public bool UpdateEnabled { get; set; }
        public bool Visible { get; set; } = true;
        public string Description { get; set; } = "";
        public string Name { get; set; } = "";
        public EtecTransmissionPriority TransmissionPriority { get; set; }
        public EibDataType EibDataType { get; set; }
        public EibDataSubtype EibDataSubtype { get; set; }
        /// <summary>Where the data types come from; several objects may share one root.</summary>
        public DomRootClass DomRoot { get; set; } = new DomRootClass();
    }

    /// <summary>The object definition from the application program.</summary>
    public class CommunicationObjectClass
    {
        public int Number { get; set; }
        /// <summary>Parameter value that selects this variant of the object number.</summary>
        public int ParentParameterValue { get; set; }
    }

    public interface IAssociation
    {
        bool Send { get; }
        IGroupAddress GroupAddress { get; }
        void Delete();
    }

    /// <summary>A link of a communication object to a group address; created by Associations.Add.</summary>
    public class AssociationClass : IAssociation
    {
        private Associations _owner;

        internal AssociationClass(Associations owner, IGroupAddress groupAddress, bool send)
        {
            _owner = owner;
            GroupAddress = groupAddress;
            Send = send;
        }

        public bool Send { get; }
        public IGroupAddress GroupAddress { get; }

        /// <summary>Removes the association from its communication object.</summary>
        public void Delete()
        {
            if (_owner != null)
            {
                _owner.Remove(this);
                _owner = null;
            }
        }
    }

    /// <summary>The associations of one communication object.</summary>
    public class Associations : IEnumerable<IAssociation>
    {
        private readonly List<IAssociation> _items = new List<IAssociation>();

        public int Count { get { return _items.Count; } }

        /// <summary>Links the object to a group address; send marks the sending address.</summary>
        public IAssociation Add(IGroupAddress groupAddress, bool send)
        {
            AssociationClass association = new AssociationClass(this, groupAddress, send);
            _items.Add(association);
            return association;
        }

        internal void Remove(IAssociation association)
        {
            _items.Remove(association);
        }

        /// <summary>Enumerates a copy, so Delete may be called while enumerating.</summary>
        public IEnumerator<IAssociation> GetEnumerator()
        {
            return new List<IAssociation>(_items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class DomRootClass
    {
        public EibaClass Eiba { get; set; } = new EibaClass();
    }

    /// <summary>Host-wide definitions: the known data types.</summary>
    public class EibaClass
    {
        public IList<EibDataType> EibDataTypes { get; } = new List<EibDataType>();
    }

    public class EibDataType
    {
        public int ID { get; set; }
        public int Vartype { get; set; }
        /// <summary>Subtypes, indexed from 0.</summary>
        public IList<EibDataSubtype> EibDataSubtypes { get; } = new List<EibDataSubtype>();
    }

    public class EibDataSubtype
    {
        public int ID { get; set; }
    }
}
