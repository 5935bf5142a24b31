/*
 * Presents one parameter definition through a single set of read-only properties. The source is
 * either a union member together with its parent union, or a standalone parameter. Each getter
 * reads the union member when one was given and the standalone parameter otherwise, so callers
 * never branch on the source. Min/max limits come either as fixed values or, when the constructor
 * finds the range dynamic, as assembly, class and method-parameter names from the first
 * MinInclusive or MaxInclusive entry. Address lookups read the parent union for union members and
 * the first Memory or Property child otherwise, with UInt32.MaxValue or fixed strings when nothing
 * is found.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel.Design;

using EIBA.DownloadImageHelper;
using XmlLib;
using HelperApplicationProgramNameSpace;

using EIBA.Interop.EtecDOM;
using EIBA.Interop.EtecHawk;
using EIBA.Interop.EtecFwk;

namespace GenericPlugIn
{
    public class GenericParameter
    {
        /// <summary>
        /// Set only by the union constructor; every getter tests this field for null to choose
        /// which source to read.
        /// </summary>
        private readonly Parameter_tType _unionParameter = null;
        /// <summary>
        /// Parent of the union member; the object index, property id, code segment and offset
        /// lookups read these attributes from the parent, not from the member.
        /// </summary>
        private readonly UnionType _parentUnion = null;
        /// <summary>
        /// Set only by the standalone constructor and read whenever _unionParameter is null.
        /// </summary>
        private readonly Parameter_tType _paramParameter = null;
        /// <summary>
        /// The true initializer matters: the constructors compute this flag by reading
        /// MinInclusiveClass and MaxInclusiveClass, whose getters return an empty string while the
        /// flag is false, so a false start would make the flag always come out false.
        /// </summary>
        private readonly bool _isDynamicMinMax = true;

        /// <summary>
        /// The flag becomes true when the max has no fixed value but names a class, or the min has
        /// no fixed value but names a class; for example an empty max FixedValue with a ClassName
        /// gives true, while a fixed max of 100 and a min with neither gives false.
        /// </summary>
        public GenericParameter(Parameter_tType unionParameter, UnionType parentUnion)
        {
            _unionParameter = unionParameter;
            _parentUnion = parentUnion;
            // unser dynamisches Min/Max soll genau dann angenommen werden wenn nicht beide durch fixed min/max belegt sind, aber jedenfalls bei Klasse in einem von beiden:
            _isDynamicMinMax = (MaxInclusiveFixed.Length == 0 && MaxInclusiveClass.Length > 0) || (MinInclusiveFixed.Length == 0 && MinInclusiveClass.Length > 0);
        }

        /// <summary>
        /// Same flag rule as the union constructor; _unionParameter stays null here, so every
        /// getter reads this parameter.
        /// </summary>
        public GenericParameter(Parameter_tType paramParameter)
        {
            _paramParameter = paramParameter;
            // unser dynamisches Min/Max soll genau dann angenommen werden wenn nicht beide durch fixed min/max belegt sind, aber jedenfalls bei Klasse in einem von beiden:
            _isDynamicMinMax = (MaxInclusiveFixed.Length == 0 && MaxInclusiveClass.Length > 0) || (MinInclusiveFixed.Length == 0 && MinInclusiveClass.Length > 0);
        }

        #region Label & Caption helpers
        public bool IsUnionParameter
        {
            get { return (_unionParameter != null); }
        }
        #endregion Label & Caption helpers

        #region all used attributes & elements for "SetPropertyFromParameter"
        public string Id
        {
            // Every accessor from here on makes the same choice: the union member when the union
            // constructor ran, otherwise the standalone parameter.
            get { return _unionParameter != null ? _unionParameter.Attributes.Id.StringValue : _paramParameter.Attributes.Id.StringValue; }
        }
        public XmlAttribRefId ParameterType
        {
            // Returns the RefId attribute object itself, not its text.
            get { return _unionParameter != null ? _unionParameter.Attributes.RefId : _paramParameter.Attributes.RefId; }
        }

        public XmlAttribAccess_tEnum Access
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.Access : _paramParameter.Attributes.Access; }
        }

        public string CommentString
        {
            get { return _unionParameter != null ? _unionParameter.CommentString : _paramParameter.CommentString; }
        }

        public UInt16 Step
        {
            // Returns the parsed numeric value of the Step attribute rather than its text.
            get { return _unionParameter != null ? _unionParameter.Attributes.Step.Value : _paramParameter.Attributes.Step.Value; }
        }

        public string HiddenEnums
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.HiddenEnumValues.StringValue : _paramParameter.Attributes.HiddenEnumValues.StringValue; }
        }

        public string DownloadIfParameterRefIdValueNotZero
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.DownloadIfParameterRefId.StringValue : _paramParameter.Attributes.DownloadIfParameterRefId.StringValue; }
        }

        public string FormatString
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.FormatString.StringValue : _paramParameter.Attributes.FormatString.StringValue; }
        }

        public string FormatValue
        {
            // Hex text with a leading 0x is turned into its decimal string, for example 0x1F gives
            // 31; other text, or hex that fails to parse, comes back unchanged.
            get { return _unionParameter != null ? Helper.GetDecimalValueAsString(_unionParameter.Attributes.FormatValue.StringValue) : Helper.GetDecimalValueAsString(_paramParameter.Attributes.FormatValue.StringValue); }
        }

        public string FormatStringElementName
        {
            // Returns the attribute's name, not its value, as do RegExElementName and
            // ErrorMessageElementName.
            get { return _unionParameter != null ? _unionParameter.Attributes.FormatString.Name : _paramParameter.Attributes.FormatString.Name; }
        }

        public string Format
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.Format.StringValue : _paramParameter.Attributes.Format.StringValue; }
        }

        public string RegEx
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.RegEx.StringValue : _paramParameter.Attributes.RegEx.StringValue; }
        }

        public string RegExElementName
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.RegEx.Name : _paramParameter.Attributes.RegEx.Name; }
        }

        public string ErrorMessage
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.ErrorMessage.StringValue : _paramParameter.Attributes.ErrorMessage.StringValue; }
        }

        public string ErrorMessageElementName
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.ErrorMessage.Name : _paramParameter.Attributes.ErrorMessage.Name; }
        }


        public bool IsDynamicMinMax
        {
            get { return _isDynamicMinMax; }
        }

        /// <summary>
        /// Reads only the first MinInclusive entry; a null or empty list gives an empty string,
        /// which the constructors treat as no fixed minimum.
        /// </summary>
        public string MinInclusiveFixed
        {
            get
            {
                // if a min wert has been defined, we use it if no fixed value is given
                if (_unionParameter != null)
                    return (_unionParameter.MinInclusive != null && _unionParameter.MinInclusive.Count > 0) ? _unionParameter.MinInclusive.First.Attributes.FixedValue.Value : "";
                else
                    return (_paramParameter.MinInclusive != null && _paramParameter.MinInclusive.Count > 0) ? _paramParameter.MinInclusive.First.Attributes.FixedValue.Value : "";
            }
        }

        /// <summary>
        /// Mirror of MinInclusiveFixed for the first MaxInclusive entry.
        /// </summary>
        public string MaxInclusiveFixed
        {
            get
            {
                // if a max wert has been defined, we use it if no fixed value is given
                if (_unionParameter != null)
                    return (_unionParameter.MaxInclusive != null && _unionParameter.MaxInclusive.Count > 0) ? _unionParameter.MaxInclusive.First.Attributes.FixedValue.Value : "";
                else
                    return (_paramParameter.MaxInclusive != null && _paramParameter.MaxInclusive.Count > 0) ? _paramParameter.MaxInclusive.First.Attributes.FixedValue.Value : "";
            }
        }

        public string MinInclusiveAssembly
        {
            get
            {
                // When the range is not dynamic, this getter and the other assembly, class and
                // method-parameter getters return an empty string even if the entry holds names,
                // so callers see these fields only together with IsDynamicMinMax.
                if (!IsDynamicMinMax)
                    return "";
                else if (_unionParameter != null)
                    return (_unionParameter.MinInclusive != null && _unionParameter.MinInclusive.Count > 0) ? _unionParameter.MinInclusive.First.Attributes.AssemblyName.Value : "";
                else
                    return (_paramParameter.MinInclusive != null && _paramParameter.MinInclusive.Count > 0) ? _paramParameter.MinInclusive.First.Attributes.AssemblyName.Value : "";
            }
        }
        public string MaxInclusiveAssembly
        {
            get
            {
                if (!IsDynamicMinMax)
                    return "";
                else if (_unionParameter != null)
                    return (_unionParameter.MaxInclusive != null && _unionParameter.MaxInclusive.Count > 0) ? _unionParameter.MaxInclusive.First.Attributes.AssemblyName.Value : "";
                else
                    return (_paramParameter.MaxInclusive != null && _paramParameter.MaxInclusive.Count > 0) ? _paramParameter.MaxInclusive.First.Attributes.AssemblyName.Value : "";
            }
        }
        public string MinInclusiveClass
        {
            get
            {
                // During construction the flag still holds its initial true, so this returns the
                // real class name that the flag computation needs.
                if (!IsDynamicMinMax)
                    return "";
                else if (_unionParameter != null)
                    return (_unionParameter.MinInclusive != null && _unionParameter.MinInclusive.Count > 0) ? _unionParameter.MinInclusive.First.Attributes.ClassName.Value : "";
                else
                    return (_paramParameter.MinInclusive != null && _paramParameter.MinInclusive.Count > 0) ? _paramParameter.MinInclusive.First.Attributes.ClassName.Value : "";
            }
        }
        public string MaxInclusiveClass
        {
            get
            {
                if (!IsDynamicMinMax)
                    return "";
                else if (_unionParameter != null)
                    return (_unionParameter.MaxInclusive != null && _unionParameter.MaxInclusive.Count > 0) ? _unionParameter.MaxInclusive.First.Attributes.ClassName.Value : "";
                else
                    return (_paramParameter.MaxInclusive != null && _paramParameter.MaxInclusive.Count > 0) ? _paramParameter.MaxInclusive.First.Attributes.ClassName.Value : "";
            }
        }
        public string MinInclusiveMethodParameter
        {
            get
            {
                if (!IsDynamicMinMax)
                    return "";
                else if (_unionParameter != null)
                    return (_unionParameter.MinInclusive != null && _unionParameter.MinInclusive.Count > 0) ? _unionParameter.MinInclusive.First.Attributes.MethodParameter.Value : "";
                else
                    return (_paramParameter.MinInclusive != null && _paramParameter.MinInclusive.Count > 0) ? _paramParameter.MinInclusive.First.Attributes.MethodParameter.Value : "";
            }
        }
        public string MaxInclusiveMethodParameter
        {
            get
            {
                if (!IsDynamicMinMax)
                    return "";
                else if (_unionParameter != null)
                    return (_unionParameter.MaxInclusive != null && _unionParameter.MaxInclusive.Count > 0) ? _unionParameter.MaxInclusive.First.Attributes.MethodParameter.Value : "";
                else
                    return (_paramParameter.MaxInclusive != null && _paramParameter.MaxInclusive.Count > 0) ? _paramParameter.MaxInclusive.First.Attributes.MethodParameter.Value : "";
            }
        }

        /// <summary>
        /// Returns the attribute object rather than its text, as do Text, TextPrefixUntranslatable
        /// and Value, so callers can read both its name and its value.
        /// </summary>
        public XmlAttribString Name
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.Name : _paramParameter.Attributes.Name; }
        }

        public XmlAttribString Text
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.Text : _paramParameter.Attributes.Text; }
        }

        public XmlAttribString TextPrefixUntranslatable
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.TextPrefixUntranslatable : _paramParameter.Attributes.TextPrefixUntranslatable; }
        }

        public XmlAttribString Value
        {
            get { return _unionParameter != null ? _unionParameter.Attributes.Value : _paramParameter.Attributes.Value; }
        }

        #region get the needed property parameters from the memory, from the parameter or form the property whatever is possible
        /// <summary>
        /// Union members take ObjectIndex from the parent union only when its text is non-empty;
        /// standalone parameters take it from the first Property child. UInt32.MaxValue means
        /// nothing was found, and that includes a union parent whose ObjectIndex is present but
        /// empty.
        /// </summary>
        public UInt32 GetPropObjectIdString
        {
            get
            {
                // first check for Id in parameter attribute "ObjectIndex"
                if (_unionParameter != null)
                {
                    if (_parentUnion.Attributes.ObjectIndex != null && _parentUnion.Attributes.ObjectIndex.StringValue.Length > 0)
                        return _parentUnion.Attributes.ObjectIndex.Value;
                }
                else
                {
                    if (_paramParameter.Property.Count > 0)
                        return _paramParameter.Property.First.Attributes.ObjectIndex.Value;
                }
                return UInt32.MaxValue;
            }
        }

        /// <summary>
        /// Same lookup as GetPropObjectIdString but for PropertyId, again with UInt32.MaxValue when
        /// nothing is found.
        /// </summary>
        public UInt32 GetPropertyIdString
        {
            get
            {
                // first check for Id in parameter attribute "PropertyId"
                if (_unionParameter != null)
                {
                    if (_parentUnion.Attributes.PropertyId != null && _parentUnion.Attributes.PropertyId.StringValue.Length > 0)
                        return _parentUnion.Attributes.PropertyId.Value;
                }
                else
                {
                    if (_paramParameter.Property.Count > 0)
                        return _paramParameter.Property.First.Attributes.PropertyId.Value;
                }
                return UInt32.MaxValue;
            }
        }
        /// <summary>
        /// A union member whose parent has a PropertyId starts at index 0; standalone parameters
        /// use the first Property child's Index, and UInt32.MaxValue means none was found.
        /// </summary>
        public UInt32 GetPropertyStartIndexString
        {
            get
            {
                // first check for Id in parameter attribute "PropertyId"
                if (_unionParameter != null)
                {
                    // if PropertyId has been set, we return 0 as default
                    if (_parentUnion.Attributes.PropertyId != null && _parentUnion.Attributes.PropertyId.StringValue.Length > 0)
                        return 0;
                }
                else
                {
                    if (_paramParameter.Property.Count > 0)
                        return _paramParameter.Property.First.Attributes.Index.Value;
                }
                return UInt32.MaxValue;
            }
        }

        /// <summary>
        /// Builds a display text for where the value lives. A union member whose parent has a
        /// non-empty CodeSegment gives the parent's Offset; otherwise it gives the parent's
        /// PropertyId text, even when that is empty. Standalone parameters prefer the first Memory
        /// child over the first Property child.
        /// </summary>
        public string GetParamAddrString
        {
            get
            {
                // first check for Offset in parameter attribute "CodeSegment"
                if (_unionParameter != null)
                {
                    if (_parentUnion.Attributes.CodeSegment != null && _parentUnion.Attributes.CodeSegment.StringValue.Length > 0)
                        return "MemOffset: " + _parentUnion.Attributes.Offset.StringValue;
                    else   // then we use the property if found
                        return "PropId: " + _parentUnion.Attributes.PropertyId.StringValue;
                }
                else if (_paramParameter.Memory.Count > 0)
                    return "MemOffset: " + _paramParameter.Memory.First.Attributes.Offset.StringValue;
                else if (_paramParameter.Property.Count > 0)
                    return "PropId: " + _paramParameter.Property.First.Attributes.PropertyId.StringValue;
                // Reached only by a standalone parameter with neither a Memory nor a Property
                // child.
                return "No Memory address and no property given!!!!!";
            }
        }

        /// <summary>
        /// Offset text is read as hex when it contains 0x and as decimal otherwise, so 0x10 gives
        /// 16. Unparsable text gives 0 from the helper, while a missing memory location gives
        /// UInt32.MaxValue.
        /// </summary>
        public UInt32 GetMemoryOffset
        {
            get
            {
                // first check for Offset in parameter attribute "CodeSegment"
                if (_unionParameter != null)
                {
                    if (_parentUnion.Attributes.CodeSegment != null && _parentUnion.Attributes.CodeSegment.StringValue.Length > 0)
                        return Helper.GetHexDecUintValueFromString(_parentUnion.Attributes.Offset.Value);
                    else
                        return UInt32.MaxValue;
                }
                else if (_paramParameter.Memory.Count > 0)
                    return Helper.GetHexDecUintValueFromString(_paramParameter.Memory.First.Attributes.Offset.Value);

                return UInt32.MaxValue;
            }
        }


        /// <summary>
        /// Gives the code segment of the parent union or of the first Memory child. A standalone
        /// parameter without a Memory child whose Id is exactly id-ParamGlobal gets GlobalVariable;
        /// every other case gets not found.
        /// </summary>
        public string GetMemorySegmentId
        {
            get
            {
                // first check for Offset in parameter attribute "CodeSegment"
                if (_unionParameter != null)
                {
                    if (_parentUnion.Attributes.CodeSegment != null && _parentUnion.Attributes.CodeSegment.StringValue.Length > 0)
                        return _parentUnion.Attributes.CodeSegment.StringValue;
                    else
                        return "not found";
                }
                else if (_paramParameter.Memory.Count > 0)
                    return _paramParameter.Memory.First.Attributes.CodeSegment.StringValue;
                else
                {
                    // maybe it's a ParamGlobal parameter
                    if (_paramParameter.Attributes.Id.StringValue.Equals("id-ParamGlobal"))
                        return "GlobalVariable";
                }
                return "not found";
            }
        }
        #endregion get the needed property parameters from the memory, from the parameter or form the property whatever is possible
        #endregion all used attributes & elements for "SetPropertyFromParameter"
    }
}
