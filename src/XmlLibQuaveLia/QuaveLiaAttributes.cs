/*
 * Declares one attribute set per element type of the load-control tree. Each class holds its
 * attributes as XmlAttribString or XmlAttribInteger fields, built from an attribute name, a
 * default text, a usage and an XML Schema type name. Its constructor puts those same objects into
 * the inherited _alAttributes list in declaration order. The typed properties hand out the field
 * objects, so callers read or change attribute values through them. The element classes in
 * QuaveLiaElements.cs create one of these sets in their constructors and store it in
 * _attributeList.
 */
using System;
using XmlLib;

namespace XmlLibQuaveLia
{

	public class ApplicationTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Required with an empty default, so a caller has to supply a real ApplicationId before
		/// the element is complete.
		/// </summary>
		private XmlAttribString _attrApplicationId = new XmlAttribString ( "ApplicationId", "", XmlElementUsage.Required, "xs:string" );
     
		public ApplicationTypeAttributeList() {
			// The capacity of 1 matches the single attribute added on the next line; an attribute
			// declared as a field but not added here does not appear in _alAttributes.
			_alAttributes = new System.Collections.ArrayList(1);
			_alAttributes.Add(_attrApplicationId);
			}

		public XmlLib.XmlAttribString ApplicationId
		{
			get {return _attrApplicationId;}
			set {_attrApplicationId = value;}
		}
	}

	public class CounterValueTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Typed xs:ID, so under XML Schema its value has to be unique in the document, and an
		/// xs:IDREF attribute such as ReplaceString's AddCounterValueRefId can name it.
		/// </summary>
		private XmlAttribString _attrCounterId = new XmlAttribString ( "CounterId", "", XmlElementUsage.Optional, "xs:ID" );
		/// <summary>
		/// Start and increment both default to the text "1" with usage Default; they are kept as
		/// strings, so a caller doing arithmetic on them has to parse the text first.
		/// </summary>
		private XmlAttribString _attrCounterValueStart = new XmlAttribString ( "CounterValueStart", "1", XmlElementUsage.Default, "xs:string" );
		private XmlAttribString _attrCounterValueIncrement = new XmlAttribString ( "CounterValueIncrement", "1", XmlElementUsage.Default, "xs:string" );
     
		public CounterValueTypeAttributeList() {
			// The order of the Add calls fixes the order in _alAttributes: CounterId, then
			// CounterValueStart, then CounterValueIncrement.
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrCounterId);
			_alAttributes.Add(_attrCounterValueStart);
			_alAttributes.Add(_attrCounterValueIncrement);
			}

		public XmlLib.XmlAttribString CounterId
		{
			get {return _attrCounterId;}
			set {_attrCounterId = value;}
		}
		public XmlLib.XmlAttribString CounterValueStart
		{
			get {return _attrCounterValueStart;}
			set {_attrCounterValueStart = value;}
		}
		public XmlLib.XmlAttribString CounterValueIncrement
		{
			get {return _attrCounterValueIncrement;}
			set {_attrCounterValueIncrement = value;}
		}
	}

	public class HwTypeTypeAttributeList : AttributeList
	{
		/// <summary>
		/// Data is the only attribute of an HwType element and is required, with an empty default.
		/// </summary>
		private XmlAttribString _attrData = new XmlAttribString ( "Data", "", XmlElementUsage.Required, "xs:string" );
     
		public HwTypeTypeAttributeList() {
			_alAttributes = new System.Collections.ArrayList(1);
			_alAttributes.Add(_attrData);
			}

		public XmlLib.XmlAttribString Data
		{
			get {return _attrData;}
			set {_attrData = value;}
		}
	}

	public class LoadFileTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrFileName = new XmlAttribString ( "FileName", "", XmlElementUsage.Required, "xs:string" );
		/// <summary>
		/// Count is the only integer-typed attribute in this file; its default "1" is still given
		/// as text, like the string defaults.
		/// </summary>
		private XmlAttribInteger _attrCount = new XmlAttribInteger ( "Count", "1", XmlElementUsage.Default, "xs:int" );
     
		public LoadFileTypeAttributeList() {
			_alAttributes = new System.Collections.ArrayList(2);
			_alAttributes.Add(_attrFileName);
			_alAttributes.Add(_attrCount);
			}

		public XmlLib.XmlAttribString FileName
		{
			get {return _attrFileName;}
			set {_attrFileName = value;}
		}
		public XmlLib.XmlAttribInteger Count
		{
			get {return _attrCount;}
			set {_attrCount = value;}
		}
	}

	public class MakeReleaseTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrGenericPlugInSetupFilename = new XmlAttribString ( "GenericPlugInSetupFilename", "", XmlElementUsage.Required, "xs:string" );
		/// <summary>
		/// Both plug-in file names are required and default to empty, so neither has a usable value
		/// until a caller sets it.
		/// </summary>
		private XmlAttribString _attrGenericPlugInIdFilename = new XmlAttribString ( "GenericPlugInIdFilename", "", XmlElementUsage.Required, "xs:string" );
     
		public MakeReleaseTypeAttributeList() {
			_alAttributes = new System.Collections.ArrayList(2);
			_alAttributes.Add(_attrGenericPlugInSetupFilename);
			_alAttributes.Add(_attrGenericPlugInIdFilename);
			}

		public XmlLib.XmlAttribString GenericPlugInSetupFilename
		{
			get {return _attrGenericPlugInSetupFilename;}
			set {_attrGenericPlugInSetupFilename = value;}
		}
		public XmlLib.XmlAttribString GenericPlugInIdFilename
		{
			get {return _attrGenericPlugInIdFilename;}
			set {_attrGenericPlugInIdFilename = value;}
		}
	}

	public class ReplaceStringTypeAttributeList : AttributeList
	{
		private XmlAttribString _attrOldText = new XmlAttribString ( "OldText", "", XmlElementUsage.Required, "xs:string" );
		private XmlAttribString _attrNewText = new XmlAttribString ( "NewText", "", XmlElementUsage.Required, "xs:string" );
		/// <summary>
		/// Optional xs:IDREF: under XML Schema a non-empty value has to match some xs:ID in the
		/// same document, such as a CounterValue's CounterId.
		/// </summary>
		private XmlAttribString _attrAddCounterValueRefId = new XmlAttribString ( "AddCounterValueRefId", "", XmlElementUsage.Optional, "xs:IDREF" );
     
		public ReplaceStringTypeAttributeList() {
			// The capacity of 3 matches the three Add calls; the order is OldText, NewText,
			// AddCounterValueRefId.
			_alAttributes = new System.Collections.ArrayList(3);
			_alAttributes.Add(_attrOldText);
			_alAttributes.Add(_attrNewText);
			_alAttributes.Add(_attrAddCounterValueRefId);
			}

		public XmlLib.XmlAttribString OldText
		{
			get {return _attrOldText;}
			set {_attrOldText = value;}
		}
		public XmlLib.XmlAttribString NewText
		{
			get {return _attrNewText;}
			set {_attrNewText = value;}
		}
		public XmlLib.XmlAttribString AddCounterValueRefId
		{
			get {return _attrAddCounterValueRefId;}
			set {_attrAddCounterValueRefId = value;}
		}
	}
}
