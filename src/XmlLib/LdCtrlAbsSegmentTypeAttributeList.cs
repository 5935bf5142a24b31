/*
 * Attribute set of eight typed attributes, each kept both as a field and in _alAttributes. Seven
 * are Required numeric attributes with empty defaults (Lsm, SegType, Address, Size, Access,
 * MemType, SegFlags), and the eighth, AppliesTo, is an enum attribute under Default usage.
 */
using System.Collections;

namespace XmlLib
{
	public class LdCtrlAbsSegmentTypeAttributeList : AttributeList
	{
		/// <summary>
		/// xs:unsignedByte is the XML Schema type for 0–255; Lsm, SegType, Access, MemType and
		/// SegFlags use it.
		/// </summary>
		private XmlAttribUnsignedByte _attrLsm = new XmlAttribUnsignedByte("Lsm", "", XmlElementUsage.Required, "xs:unsignedByte");
		private XmlAttribUnsignedByte _attrSegType = new XmlAttribUnsignedByte("SegType", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// Address and Size use xs:unsignedShort, whose range is 0–65535.
		/// </summary>
		private XmlAttribUnsignedShort _attrAddress = new XmlAttribUnsignedShort("Address", "", XmlElementUsage.Required, "xs:unsignedShort");
		private XmlAttribUnsignedShort _attrSize = new XmlAttribUnsignedShort("Size", "", XmlElementUsage.Required, "xs:unsignedShort");
		private XmlAttribUnsignedByte _attrAccess = new XmlAttribUnsignedByte("Access", "", XmlElementUsage.Required, "xs:unsignedByte");
		private XmlAttribUnsignedByte _attrMemType = new XmlAttribUnsignedByte("MemType", "", XmlElementUsage.Required, "xs:unsignedByte");
		private XmlAttribUnsignedByte _attrSegFlags = new XmlAttribUnsignedByte("SegFlags", "", XmlElementUsage.Required, "xs:unsignedByte");
		/// <summary>
		/// AppliesTo defaults to "all" under Default usage; that text must be a valid spelling for the
		/// LdCtrlProcType_t enum.
		/// </summary>
		private XmlAttribLdCtrlProcType_tEnum _attrAppliesTo = new XmlAttribLdCtrlProcType_tEnum("AppliesTo", "all", XmlElementUsage.Default, "LdCtrlProcType_t");

		public LdCtrlAbsSegmentTypeAttributeList()
		{
			// Capacity 8 matches the eight Add calls, and _alAttributes keeps this order with
			// AppliesTo last.
			_alAttributes = new System.Collections.ArrayList(8);
			_alAttributes.Add( _attrLsm );
			_alAttributes.Add( _attrSegType );
			_alAttributes.Add( _attrAddress );
			_alAttributes.Add( _attrSize );
			_alAttributes.Add( _attrAccess );
			_alAttributes.Add( _attrMemType );
			_alAttributes.Add( _attrSegFlags );
			_alAttributes.Add( _attrAppliesTo );
		}
		
		public XmlAttribUnsignedByte Lsm
		{
			get{ return _attrLsm; }
			// Every setter in this class replaces only its field; the object the constructor
			// placed in _alAttributes is not swapped for the new one.
			set{ _attrLsm = value; }
		}
		
		public XmlAttribUnsignedByte SegType
		{
			get{ return _attrSegType; }
			set{ _attrSegType = value; }
		}
		
		public XmlAttribUnsignedShort Address
		{
			get{ return _attrAddress; }
			set{ _attrAddress = value; }
		}
		
		public XmlAttribUnsignedShort Size
		{
			get{ return _attrSize; }
			set{ _attrSize = value; }
		}
		
		public XmlAttribUnsignedByte Access
		{
			get{ return _attrAccess; }
			set{ _attrAccess = value; }
		}
		
		public XmlAttribUnsignedByte MemType
		{
			get{ return _attrMemType; }
			set{ _attrMemType = value; }
		}
		
		public XmlAttribUnsignedByte SegFlags
		{
			get{ return _attrSegFlags; }
			set{ _attrSegFlags = value; }
		}
		
		public XmlAttribLdCtrlProcType_tEnum AppliesTo
		{
			get{ return _attrAppliesTo; }
			set{ _attrAppliesTo = value; }
		}
	}
}
