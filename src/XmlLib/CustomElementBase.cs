namespace XmlLib
{
    /// <summary>
    /// base class for element generated for plug-ins
    /// </summary> 
	public class CustomElementBase : ElementBase
	{
		// fields -----------------------------------------------------------
		private ClassNameEnumeration	_className;

		// constructor ------------------------------------------------------
		/// <summary>
		/// Constructor if element is created without knowing its type or default value and usage
		/// </summary> 
		public CustomElementBase(string sElementName, ClassNameEnumeration tClassNameEnum):base(sElementName)
		{
			// This constructor gets a fixed element name and kind but no default value or usage.
			_className = tClassNameEnum;
		}
		/// <summary>
		/// Constructor if element is created with knowing its type or default value and usage
		/// </summary> 
		public CustomElementBase(ListElementInfos elementInfos, ClassNameEnumeration tClassNameEnum)
			:base(elementInfos)
		{
			// The kind is stored separately from the element info, so ClassName holds the value
			// given by the subclass.
			_className = tClassNameEnum;
		}

		// properties --------------------------------------------------------
		/// <summary>
		/// access to the type of this element.
		/// </summary>
		public ClassNameEnumeration ClassName
		{
			get { return _className; }
			// The setter lets callers change the kind after construction. CreateObject decides the
			// class from the list's element info, not from this property.
			set { _className = value; }
		}
	}
}
