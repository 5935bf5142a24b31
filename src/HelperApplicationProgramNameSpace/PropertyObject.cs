/*
 * Accumulates byte data for one pair of object id and property id, writing each chunk at its index
 * within a growing byte array. A parallel bool mask marks which positions were written, so gaps
 * stay distinguishable from written zero bytes. The constructor stores the first chunk and
 * AddPropertyData merges later chunks, refusing any chunk for a different object or property.
 */
using System;
using System.Windows.Forms;
using XmlLib;

namespace HelperApplicationProgramNameSpace
{
    public class PropertyObject
    {
        private UInt32 _objectId = UInt16.MaxValue;
        private UInt32 _propId = UInt16.MaxValue;
        private UInt32 _index = 1;
        private byte[] _data;
        private bool[] _mask;

        public UInt32 ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
        public UInt32 PropertyId
        {
            get { return _propId; }
            set { _propId = value; }
        }
        public UInt32 Index
        {
            get { return _index; }
            set { _index = value; }
        }
        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public bool[] Mask
        {
            get { return _mask; }
            set { _mask = value; }
        }

        /// <summary>
        /// Both arrays are sized index plus data length and the chunk is written at index; for
        /// example index 2 with three bytes gives length 5, mask true at 2 to 4 and false at 0 and
        /// 1.
        /// </summary>
        public PropertyObject(UInt32 objectId, UInt32 propertyId, UInt32 index, byte[] data)
        {
            this.ObjectId = objectId;
            this.PropertyId = propertyId;
            this.Index = index;
            this.Data = new byte[data.Length + index];
            this.Mask = new bool[data.Length + index];
            for (int i = 0; i < data.Length; i++)
            {
                this.Data[index + i] = data[i];
                this.Mask[index + i] = true;
            }
        }

        /// <summary>
        /// Returns false and changes nothing when the object or property differ. A chunk reaching
        /// past the end grows both arrays to exactly index plus its length, copying old bytes and
        /// mask first; for example length 5 plus index 6 with two bytes gives length 8 with
        /// position 5 unmarked. Overlapping chunks overwrite earlier bytes.
        /// </summary>
        public Boolean AddPropertyData(UInt32 objectId, UInt32 propertyId, UInt32 index, byte[] data)
        {
            if (this.ObjectId != objectId || this.PropertyId != propertyId)
                return false;

            if (index + data.Length > this.Data.Length)
            {
                byte[] hlpData = new byte[index + data.Length];
                bool[] hlpMask = new bool[index + data.Length];
                for (int i = 0; i < this.Data.Length; i++)
                {
                    hlpData[i] = this.Data[i];
                    hlpMask[i] = this.Mask[i];
                }

                for (int i = 0; i < data.Length; i++)
                {
                    hlpData[index + i] = data[i];
                    hlpMask[index + i] = true;
                }
                this.Data = hlpData;
                this.Mask = hlpMask;
            }
            else
            {
                // adapt Data-fields
                for (int i = 0; i < data.Length; i++)
                {
                    this.Data[index + i] = data[i];
                    this.Mask[index + i] = true;
                }
            }
            return true;
        }
    }
}
