/*
 * Holds the seven attributes of a group-address element, each as a typed field and also as an
 * entry in the _alAttributes list the base class works with. Id, Name and Address are Required,
 * Comment and Description are Optional, and the two booleans use Default usage.
 */
using System.Collections;

namespace XmlLib
{
	public class GroupAddressTypeAttributeList : AttributeList
	{
		private XmlAttribId _attrId = new XmlAttribId("Id", "", XmlElementUsage.Required, "ID");
		private XmlAttribString _attrName = new XmlAttribString("Name", "", XmlElementUsage.Required, "xs:string");
		/// <summary>
		/// The schema type xs:unsignedShort is the XML Schema type for 0–65535.
		/// </summary>
		private XmlAttribUnsignedShort _attrAddress = new XmlAttribUnsignedShort("Address", "", XmlElementUsage.Required, "xs:unsignedShort");
		private XmlAttribString _attrComment = new XmlAttribString("Comment", "", XmlElementUsage.Optional, "xs:string");
		private XmlAttribString _attrDescription = new XmlAttribString("Description", "", XmlElementUsage.Optional, "xs:string");
		/// <summary>
		/// PassThrough and CentralFunction use Default usage with a default of "false"; the base class
		/// decides how that usage is treated when they are read and written.
		/// </summary>
		private XmlAttribBoolean _attrPassThrough = new XmlAttribBoolean("PassThrough", "false", XmlElementUsage.Default, "xs:boolean");
		private XmlAttribBoolean _attrCentralFunction = new XmlAttribBoolean("CentralFunction", "false", XmlElementUsage.Default, "xs:boolean");

		public GroupAddressTypeAttributeList()
		{
			// Capacity 7 matches the seven Add calls below, and _alAttributes keeps the attributes
			// in this Add order.
			_alAttributes = new System.Collections.ArrayList(7);
			_alAttributes.Add( _attrId );
			_alAttributes.Add( _attrName );
			_alAttributes.Add( _attrAddress );
			_alAttributes.Add( _attrComment );
			_alAttributes.Add( _attrDescription );
			_alAttributes.Add( _attrPassThrough );
			_alAttributes.Add( _attrCentralFunction );
		}
		
		public XmlAttribId Id
		{
			get{ return _attrId; }
			// Like every setter in this class, this swaps only the field; the object added to
			// _alAttributes in the constructor stays in that list.
			set{ _attrId = value; }
		}
		
		public XmlAttribString Name
		{
			get{ return _attrName; }
			set{ _attrName = value; }
		}
		
		public XmlAttribUnsignedShort Address
		{
			get{ return _attrAddress; }
			set{ _attrAddress = value; }
		}
		
		public XmlAttribString Comment
		{
			get{ return _attrComment; }
			set{ _attrComment = value; }
		}
		
		public XmlAttribString Description
		{
			get{ return _attrDescription; }
			set{ _attrDescription = value; }
		}
		
		public XmlAttribBoolean PassThrough
		{
			get{ return _attrPassThrough; }
			set{ _attrPassThrough = value; }
		}
		
		public XmlAttribBoolean CentralFunction
		{
			get{ return _attrCentralFunction; }
			set{ _attrCentralFunction = value; }
		}
	}
}
