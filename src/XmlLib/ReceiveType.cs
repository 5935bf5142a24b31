/*
 * Defines the list and element classes for 'ReceiveType'. The list constructor registers one
 * element info, and its accessors and factory methods cast base objects to ReceiveType. An element
 * built from list infos gets a "value" string attribute with schema type string "Connection_t",
 * taking its default and usage from those infos.
 */
using System;
namespace XmlLib
{
	#region List class


	/// <summary>
	/// List class for 'ReceiveType'.
	/// </summary>

	public class ReceiveTypeList : CustomListBase
	{

		/// <summary>
		/// Assigned once in the constructor and read by AddNewReceive and NewReceive.
		/// </summary>
		private CustomListElementInfos _listElementInfo;

		#region Constructor


		public ReceiveTypeList(System.String sElementName, System.String sDefaultValue, XmlElementUsage elementUsage, ElementBase parent):base(parent)
		{
			_listElementInfo = new CustomListElementInfos(ClassNameEnumeration.ReceiveType, sElementName, typeof(ReceiveType), sDefaultValue, elementUsage);
			AddElementInfo(_listElementInfo);
		}


		#endregion

		#region Parameter Access


		public ReceiveType First 
		{
			get {
				// Reads position 0 without a count check; the list must already hold an item.
				return (ReceiveType)_list[0];   
			}
		}

		public ReceiveType this[int i] 
		{
			get {return (ReceiveType)_list[i]; }
		}

        #endregion
		
		#region List management


		public ReceiveType AddNewReceive()
		{
			// The cast depends on the base creating the ReceiveType registered under this element
			// name.
			ReceiveType _ReceiveType = (XmlLib.ReceiveType) AddNewObject(_listElementInfo.ElementName);
		
			return _ReceiveType;
		}

		public ReceiveType NewReceive()
		{
			return (XmlLib.ReceiveType) NewObject(_listElementInfo.ElementName);
		}

		#endregion


	} // End of ReceiveType list class

	#endregion
	#region Class declaration
	public class ReceiveType : CustomElementBase
	{

		#region Constructors

		
		public ReceiveType() : base("ReceiveType", ClassNameEnumeration.ReceiveType)
        {
		}

		public ReceiveType(ListElementInfos elementInfos) : base(elementInfos, ClassNameEnumeration.ReceiveType)
		{
			// Only this constructor assigns _value; the parameterless one leaves it untouched.
			_value = new XmlAttribString("value", elementInfos.DefaultValue, elementInfos.XmlElementUsage, "Connection_t");
		}


		#endregion




	} // End of ReceiveType class

    #endregion	
} // End of XmlLib namespace
