/*
 * Defines the list and element classes for 'SendType'. The list registers one element info in its
 * constructor and casts base list objects to SendType in its accessors and factory methods. An
 * element built from list infos gets a "value" string attribute with schema type string
 * "Connection_t".
 */
using System;
namespace XmlLib
{
	#region List class


	/// <summary>
	/// List class for 'SendType'.
	/// </summary>

	public class SendTypeList : CustomListBase
	{

		/// <summary>
		/// Set once by the constructor; both factory methods read its ElementName.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		#region Constructor


		public SendTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.SendType, sElementName, typeof(SendType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion

		#region Parameter Access


		public SendType First 
		{
			get {
				// Slot 0 is read with no count check, so the list must be non-empty.
				return (SendType)_list[0];   
			}
		}

		public SendType this[int i] 
		{
			get {return (SendType)_list[i]; }
		}

        #endregion
		
		#region List management


		public SendType AddNewSend()
		{
			// The cast assumes the base creates the SendType registered for this name.
			SendType _SendType = (XmlLib.SendType) AddNewObject(_listElementInfo.ElementName);
		
			return _SendType;
		}

		public SendType NewSend()
		{
			return (XmlLib.SendType) NewObject(_listElementInfo.ElementName);
		}

		#endregion


	} // End of SendType list class

	#endregion
	#region Class declaration
	public class SendType : CustomElementBase
	{

		#region Constructors

		
		public SendType() : base("SendType", ClassNameEnumeration.SendType)
        {
		}

		public SendType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.SendType)
		{
			// Default value and usage come from the list infos; the bare constructor does not
			// assign _value.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Connection_t");
		}


		#endregion




	} // End of SendType class

    #endregion	
} // End of XmlLib namespace
