/*
 * Builds list elements on demand for the generated plug-in lists: a concrete list such as
 * Access_tTypeList registers a CustomListElementInfos for its element name in its constructor, and
 * then asks for new elements by that same name through AddNewObject or NewObject. CreateObject is
 * the factory that turns such a name into an object. It looks up the registered infos, reads their
 * ClassNameEnumeration and constructs the matching element class, handing it the same infos so it
 * can set up its default value and usage. A name whose infos are missing, of another infos type,
 * or carry a class name with no case below ends in an XmlLibException instead of a null result.
 * The class keeps no state of its own; everything it reads comes from ListBase.
 */
using System;

namespace XmlLib
{
    /// <summary>
    /// only base class for generated custom (created for plug-ins) list classes
    /// </summary> 
    public abstract class CustomListBase : ListBase
    {
        /// <summary>
        /// Keeps no fields of its own, so the parent element is only passed on to ListBase; each
        /// concrete list registers its element infos after this base constructor has run, as
        /// Access_tTypeList and ReplaceXmlAttributeTypeList do.
        /// </summary>
        public CustomListBase(ElementBase parent) : base(parent) { }

        /// <summary>
        /// Creation of elements for elements of this list depending on ClassNameEnumeration.
        /// </summary>
        /// <param name="sElementName"> (in)Name of new element</param>
        /// <returns>the new element</returns>
        public override ElementBase CreateObject(string sElementName)
        {
            // The "as" cast turns an entry of any other ListElementInfos type into null rather
            // than throwing, so such an entry skips the switch and reaches the exception at the
            // end, just like a class name that has no case.
            CustomListElementInfos elementInfos = _dictElementNames[sElementName] as CustomListElementInfos;
            // Only CustomListElementInfos carry the ClassNameEnumeration that the switch needs, so
            // this check guards the property read below.
            if (elementInfos != null)
            {
                // Each case returns straight away, so there is no fall-through and the order of
                // the cases has no effect; every enumeration value that can be created needs
                // exactly one case here. A class name with no case leaves the switch and reaches
                // the throw. Example: an Access_tTypeList built with element name "Access"
                // registers infos whose class name is Access_tType; CreateObject("Access") finds
                // those infos, matches the Access_tType case and returns a new Access_tType built
                // from them.
                switch (elementInfos.ClassNameEnumeration)
                {
                    // Every constructor called in this switch receives the same infos object that
                    // was looked up, so an element's name, default value and usage come from what
                    // its list registered and not from the element class.
                    case ClassNameEnumeration.ApplicationProgramInstance: return new ApplicationProgramInstance(elementInfos);
                    case ClassNameEnumeration.ApplicationExport: return new ApplicationExport(elementInfos);
                    case ClassNameEnumeration.ParameterInstanceRefsType: return new ParameterInstanceRefsType(elementInfos);
                    case ClassNameEnumeration.ParameterInstanceRefType: return new ParameterInstanceRefType(elementInfos);
                    case ClassNameEnumeration.ComObjectInstanceRefsType: return new ComObjectInstanceRefsType(elementInfos);
                    case ClassNameEnumeration.ComObjectInstanceRefType: return new ComObjectInstanceRefType(elementInfos);
                    case ClassNameEnumeration.ConnectionsType: return new ConnectionsType(elementInfos);
                    case ClassNameEnumeration.SendType: return new SendType(elementInfos);
                    case ClassNameEnumeration.ReceiveType: return new ReceiveType(elementInfos);
                    case ClassNameEnumeration.GroupAddressesType: return new GroupAddressesType(elementInfos);
                    case ClassNameEnumeration.GroupAddressType: return new GroupAddressType(elementInfos);
                    // The class created is chosen only by the enumeration value stored in the
                    // infos; the Type object kept in CustomListElementInfos (typeof(Access_tType)
                    // in Access_tTypeList) is not used to create the element here. The two must
                    // therefore match by hand, or the cast in the list's First, indexer or AddNew
                    // method fails.
                    case ClassNameEnumeration.ApplicationProgram: return new ApplicationProgram(elementInfos);
                    case ClassNameEnumeration.LdCtrlUnloadType: return new LdCtrlUnloadType(elementInfos);
                    case ClassNameEnumeration.LdCtrlLoadType: return new LdCtrlLoadType(elementInfos);
                    case ClassNameEnumeration.LdCtrlLoadCompletedType: return new LdCtrlLoadCompletedType(elementInfos);
                    case ClassNameEnumeration.LdCtrlAbsSegmentType: return new LdCtrlAbsSegmentType(elementInfos);
                    case ClassNameEnumeration.LdCtrlRelSegmentType: return new LdCtrlRelSegmentType(elementInfos);
                    case ClassNameEnumeration.LdCtrlTaskSegmentType: return new LdCtrlTaskSegmentType(elementInfos);
                    case ClassNameEnumeration.LdCtrlTaskPtrType: return new LdCtrlTaskPtrType(elementInfos);
                    case ClassNameEnumeration.LdCtrlTaskCtrl1Type: return new LdCtrlTaskCtrl1Type(elementInfos);
                    case ClassNameEnumeration.LdCtrlTaskCtrl2Type: return new LdCtrlTaskCtrl2Type(elementInfos);
                    case ClassNameEnumeration.LdCtrlWritePropType: return new LdCtrlWritePropType(elementInfos);
                    case ClassNameEnumeration.LdCtrlComparePropType: return new LdCtrlComparePropType(elementInfos);
                    case ClassNameEnumeration.LdCtrlLoadImagePropType: return new LdCtrlLoadImagePropType(elementInfos);
                    case ClassNameEnumeration.LdCtrlInvokeFunctionPropType: return new LdCtrlInvokeFunctionPropType(elementInfos);
                    case ClassNameEnumeration.LdCtrlReadFunctionPropType: return new LdCtrlReadFunctionPropType(elementInfos);
                    case ClassNameEnumeration.LdCtrlWriteMemType: return new LdCtrlWriteMemType(elementInfos);
                    case ClassNameEnumeration.LdCtrlCompareMemType: return new LdCtrlCompareMemType(elementInfos);
                    case ClassNameEnumeration.LdCtrlLoadImageMemType: return new LdCtrlLoadImageMemType(elementInfos);
                    case ClassNameEnumeration.LdCtrlWriteRelMemType: return new LdCtrlWriteRelMemType(elementInfos);
                    case ClassNameEnumeration.LdCtrlCompareRelMemType: return new LdCtrlCompareRelMemType(elementInfos);
                    case ClassNameEnumeration.LdCtrlLoadImageRelMemType: return new LdCtrlLoadImageRelMemType(elementInfos);
                    case ClassNameEnumeration.LdCtrlConnectType: return new LdCtrlConnectType(elementInfos);
                    case ClassNameEnumeration.LdCtrlDisconnectType: return new LdCtrlDisconnectType(elementInfos);
                    case ClassNameEnumeration.LdCtrlRestartType: return new LdCtrlRestartType(elementInfos);
                    case ClassNameEnumeration.LdCtrlDelayType: return new LdCtrlDelayType(elementInfos);
                    case ClassNameEnumeration.LdCtrlSetControlVariableType: return new LdCtrlSetControlVariableType(elementInfos);
                    case ClassNameEnumeration.LdCtrlMapErrorType: return new LdCtrlMapErrorType(elementInfos);
                    case ClassNameEnumeration.LdCtrlProgressTextType: return new LdCtrlProgressTextType(elementInfos);
                    case ClassNameEnumeration.LdDeclarePropDescType: return new LdDeclarePropDescType(elementInfos);
                    case ClassNameEnumeration.LoadControlsType: return new LoadControlsType(elementInfos);
                    // Lower-case names such as whenType and chooseType are used exactly as the
                    // enumeration and class names spell them. Each numbered variant (when1Type,
                    // when2Type and so on) is a separate enumeration value with its own case and
                    // its own class.
                    case ClassNameEnumeration.whenType: return new whenType(elementInfos);
                    case ClassNameEnumeration.ParameterBlockType: return new ParameterBlockType(elementInfos);
                    case ClassNameEnumeration.ComObjectRefRefType: return new ComObjectRefRefType(elementInfos);
                    case ClassNameEnumeration.chooseType: return new chooseType(elementInfos);
                    case ClassNameEnumeration.when1Type: return new when1Type(elementInfos);
                    case ClassNameEnumeration.ParameterBlock1Type: return new ParameterBlock1Type(elementInfos);
                    case ClassNameEnumeration.ComObjectRefRef1Type: return new ComObjectRefRef1Type(elementInfos);
                    case ClassNameEnumeration.choose1Type: return new choose1Type(elementInfos);
                    case ClassNameEnumeration.when2Type: return new when2Type(elementInfos);
                    case ClassNameEnumeration.ParameterSeparatorType: return new ParameterSeparatorType(elementInfos);
                    case ClassNameEnumeration.ParameterRefRefType: return new ParameterRefRefType(elementInfos);
                    case ClassNameEnumeration.choose2Type: return new choose2Type(elementInfos);
                    case ClassNameEnumeration.AssignType: return new AssignType(elementInfos);
                    case ClassNameEnumeration.ParameterBlockRenameType: return new ParameterBlockRenameType(elementInfos);
                    case ClassNameEnumeration.when3Type: return new when3Type(elementInfos);
                    case ClassNameEnumeration.ParameterSeparator1Type: return new ParameterSeparator1Type(elementInfos);
                    case ClassNameEnumeration.ParameterRefRef1Type: return new ParameterRefRef1Type(elementInfos);
                    case ClassNameEnumeration.choose3Type: return new choose3Type(elementInfos);
                    case ClassNameEnumeration.ComObjectRefRef2Type: return new ComObjectRefRef2Type(elementInfos);
                    case ClassNameEnumeration.Assign1Type: return new Assign1Type(elementInfos);
                    case ClassNameEnumeration.ParameterBlockRename1Type: return new ParameterBlockRename1Type(elementInfos);
                    case ClassNameEnumeration.when4Type: return new when4Type(elementInfos);
                    case ClassNameEnumeration.ParameterBlock2Type: return new ParameterBlock2Type(elementInfos);
                    case ClassNameEnumeration.choose4Type: return new choose4Type(elementInfos);
                    case ClassNameEnumeration.ParameterBlock3Type: return new ParameterBlock3Type(elementInfos);
                    case ClassNameEnumeration.ComObjectRefRef3Type: return new ComObjectRefRef3Type(elementInfos);
                    case ClassNameEnumeration.choose5Type: return new choose5Type(elementInfos);
                    case ClassNameEnumeration.ParameterSeparator2Type: return new ParameterSeparator2Type(elementInfos);
                    case ClassNameEnumeration.ParameterRefRef2Type: return new ParameterRefRef2Type(elementInfos);
                    case ClassNameEnumeration.choose6Type: return new choose6Type(elementInfos);
                    case ClassNameEnumeration.Assign2Type: return new Assign2Type(elementInfos);
                    case ClassNameEnumeration.ParameterSeparator3Type: return new ParameterSeparator3Type(elementInfos);
                    case ClassNameEnumeration.ParameterRefRef3Type: return new ParameterRefRef3Type(elementInfos);
                    case ClassNameEnumeration.choose7Type: return new choose7Type(elementInfos);
                    case ClassNameEnumeration.ComObjectRefRef4Type: return new ComObjectRefRef4Type(elementInfos);
                    case ClassNameEnumeration.Assign3Type: return new Assign3Type(elementInfos);
                    // The numbered pairs DataType and Data1Type, MinInclusiveType and
                    // MinInclusive1Type, and the others like them are separate values, so each one
                    // maps to its own class and never to the unnumbered one.
                    case ClassNameEnumeration.DataType: return new DataType(elementInfos);
                    case ClassNameEnumeration.Data1Type: return new Data1Type(elementInfos);
                    case ClassNameEnumeration.MinInclusiveType: return new MinInclusiveType(elementInfos);
                    case ClassNameEnumeration.MaxInclusiveType: return new MaxInclusiveType(elementInfos);
                    case ClassNameEnumeration.MemoryType: return new MemoryType(elementInfos);
                    case ClassNameEnumeration.PropertyType: return new PropertyType(elementInfos);
                    case ClassNameEnumeration.MinInclusive1Type: return new MinInclusive1Type(elementInfos);
                    case ClassNameEnumeration.MaxInclusive1Type: return new MaxInclusive1Type(elementInfos);
                    case ClassNameEnumeration.ValueType: return new ValueType(elementInfos);
                    case ClassNameEnumeration.ChannelIndependentBlockType: return new ChannelIndependentBlockType(elementInfos);
                    case ClassNameEnumeration.DescriptionType: return new DescriptionType(elementInfos);
                    case ClassNameEnumeration.ParameterBlock4Type: return new ParameterBlock4Type(elementInfos);
                    case ClassNameEnumeration.choose8Type: return new choose8Type(elementInfos);
                    case ClassNameEnumeration.ChannelType: return new ChannelType(elementInfos);
                    case ClassNameEnumeration.choose9Type: return new choose9Type(elementInfos);
                    case ClassNameEnumeration.StaticType: return new StaticType(elementInfos);
                    case ClassNameEnumeration.DeviceDownloadCompatibilityType: return new DeviceDownloadCompatibilityType(elementInfos);
                    case ClassNameEnumeration.HardwareTypesType: return new HardwareTypesType(elementInfos);
                    case ClassNameEnumeration.HwTypeType: return new HwTypeType(elementInfos);
                    case ClassNameEnumeration.FirmwareVersionsType: return new FirmwareVersionsType(elementInfos);
                    case ClassNameEnumeration.FwVersionType: return new FwVersionType(elementInfos);
                    case ClassNameEnumeration.ApplicationIDsType: return new ApplicationIDsType(elementInfos);
                    case ClassNameEnumeration.ApplicationIDType: return new ApplicationIDType(elementInfos);
                    case ClassNameEnumeration.CodeSegmentsType: return new CodeSegmentsType(elementInfos);
                    case ClassNameEnumeration.CodeSegmentType: return new CodeSegmentType(elementInfos);
                    // Collection types and their single item types, such as ParameterTypesType and
                    // ParameterTypeType, each have their own case, so an infos entry gives either
                    // the collection or the item depending on the value its list registered.
                    case ClassNameEnumeration.ParameterTypesType: return new ParameterTypesType(elementInfos);
                    case ClassNameEnumeration.ParameterTypeType: return new ParameterTypeType(elementInfos);
                    case ClassNameEnumeration.TypeRestrictionType: return new TypeRestrictionType(elementInfos);
                    case ClassNameEnumeration.EnumerationType: return new EnumerationType(elementInfos);
                    case ClassNameEnumeration.TypeTextType: return new TypeTextType(elementInfos);
                    case ClassNameEnumeration.TypeNumberType: return new TypeNumberType(elementInfos);
                    case ClassNameEnumeration.TypeGenericByteType: return new TypeGenericByteType(elementInfos);
                    case ClassNameEnumeration.TypeTimeSecType: return new TypeTimeSecType(elementInfos);
                    case ClassNameEnumeration.TypeTimeSec10Type: return new TypeTimeSec10Type(elementInfos);
                    case ClassNameEnumeration.TypeTimeSec100Type: return new TypeTimeSec100Type(elementInfos);
                    case ClassNameEnumeration.TypeTimeMSecType: return new TypeTimeMSecType(elementInfos);
                    case ClassNameEnumeration.TypeEibFloatType: return new TypeEibFloatType(elementInfos);
                    case ClassNameEnumeration.TypeFloatType: return new TypeFloatType(elementInfos);
                    case ClassNameEnumeration.TypeArrayType: return new TypeArrayType(elementInfos);
                    case ClassNameEnumeration.ParametersType: return new ParametersType(elementInfos);
                    case ClassNameEnumeration.ParameterType: return new ParameterType(elementInfos);
                    case ClassNameEnumeration.UnionType: return new UnionType(elementInfos);
                    case ClassNameEnumeration.Parameter1Type: return new Parameter1Type(elementInfos);
                    case ClassNameEnumeration.ParameterRefsType: return new ParameterRefsType(elementInfos);
                    case ClassNameEnumeration.ParameterRefType: return new ParameterRefType(elementInfos);
                    case ClassNameEnumeration.ComObjectTableType: return new ComObjectTableType(elementInfos);
                    case ClassNameEnumeration.ComObjectType: return new ComObjectType(elementInfos);
                    case ClassNameEnumeration.ComObjectRefsType: return new ComObjectRefsType(elementInfos);
                    case ClassNameEnumeration.ComObjectRefType: return new ComObjectRefType(elementInfos);
                    case ClassNameEnumeration.LoadControlCollectionType: return new LoadControlCollectionType(elementInfos);
                    case ClassNameEnumeration.DynamicType: return new DynamicType(elementInfos);
                    case ClassNameEnumeration.LanguagesType: return new LanguagesType(elementInfos);
                    case ClassNameEnumeration.LanguageType: return new LanguageType(elementInfos);
                    case ClassNameEnumeration.CurrentSettingsType: return new CurrentSettingsType(elementInfos);
                    case ClassNameEnumeration.ParameterInstanceRefs1Type: return new ParameterInstanceRefs1Type(elementInfos);
                    case ClassNameEnumeration.ParameterInstanceRef1Type: return new ParameterInstanceRef1Type(elementInfos);
                    case ClassNameEnumeration.ComObjectInstanceRefs1Type: return new ComObjectInstanceRefs1Type(elementInfos);
                    case ClassNameEnumeration.ComObjectInstanceRef1Type: return new ComObjectInstanceRef1Type(elementInfos);
                    case ClassNameEnumeration.MemoryImageType: return new MemoryImageType(elementInfos);
                    case ClassNameEnumeration.DownloadedSettingsType: return new DownloadedSettingsType(elementInfos);
                    case ClassNameEnumeration.ParameterInstanceRefs2Type: return new ParameterInstanceRefs2Type(elementInfos);
                    case ClassNameEnumeration.ParameterInstanceRef2Type: return new ParameterInstanceRef2Type(elementInfos);
                    case ClassNameEnumeration.ComObjectInstanceRefs2Type: return new ComObjectInstanceRefs2Type(elementInfos);
                    case ClassNameEnumeration.ComObjectInstanceRef2Type: return new ComObjectInstanceRef2Type(elementInfos);
                    case ClassNameEnumeration.MemoryImage1Type: return new MemoryImage1Type(elementInfos);
                    case ClassNameEnumeration.Data2Type: return new Data2Type(elementInfos);
                    case ClassNameEnumeration.TranslationType: return new TranslationType(elementInfos);
                    case ClassNameEnumeration.PlugInDataType: return new PlugInDataType(elementInfos);
                    case ClassNameEnumeration.when5Type: return new when5Type(elementInfos);
                    case ClassNameEnumeration.Channel1Type: return new Channel1Type(elementInfos);
                    case ClassNameEnumeration.choose10Type: return new choose10Type(elementInfos);
                    // The _tType cases from here on follow the same pattern as the rest: the
                    // infos' enumeration value picks the class, and the constructor gets the
                    // infos.
                    case ClassNameEnumeration.AccessLevel_tType: return new AccessLevel_tType(elementInfos);
                    case ClassNameEnumeration.PropType_tType: return new PropType_tType(elementInfos);
                    case ClassNameEnumeration.LdCtrlMemAddrSpace_tType: return new LdCtrlMemAddrSpace_tType(elementInfos);
                    case ClassNameEnumeration.LdCtrlControlVariable_tType: return new LdCtrlControlVariable_tType(elementInfos);
                    case ClassNameEnumeration.LdCtrlProcType_tType: return new LdCtrlProcType_tType(elementInfos);
                    case ClassNameEnumeration.CodeSegment_tType: return new CodeSegment_tType(elementInfos);
                    case ClassNameEnumeration.AddressTable_tType: return new AddressTable_tType(elementInfos);
                    case ClassNameEnumeration.AssociationTable_tType: return new AssociationTable_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectTable_tType: return new ComObjectTable_tType(elementInfos);
                    // For this case the Access_tType constructor that takes infos passes
                    // ClassNameEnumeration.Access_tType on to CustomElementBase, so the element
                    // records its class name from its own code and not from the infos. It also
                    // creates a "value" XmlAttribString from the infos' DefaultValue and
                    // XmlElementUsage, which the parameterless constructor does not do.
                    case ClassNameEnumeration.Access_tType: return new Access_tType(elementInfos);
                    case ClassNameEnumeration.GlobalVariable_tType: return new GlobalVariable_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectPriority_tType: return new ComObjectPriority_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectSize_tType: return new ComObjectSize_tType(elementInfos);
                    case ClassNameEnumeration.Enable_tType: return new Enable_tType(elementInfos);
                    case ClassNameEnumeration.BcuStyle_tType: return new BcuStyle_tType(elementInfos);
                    case ClassNameEnumeration.LoadControls_tType: return new LoadControls_tType(elementInfos);
                    case ClassNameEnumeration.LoadControlCollection_tType: return new LoadControlCollection_tType(elementInfos);
                    case ClassNameEnumeration.When_tType: return new When_tType(elementInfos);
                    case ClassNameEnumeration.Choose_tType: return new Choose_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectChoose_tType: return new ComObjectChoose_tType(elementInfos);
                    case ClassNameEnumeration.ParameterBlockComObjectChoose_tType: return new ParameterBlockComObjectChoose_tType(elementInfos);
                    case ClassNameEnumeration.ParameterChoose_tType: return new ParameterChoose_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectParameterChoose_tType: return new ComObjectParameterChoose_tType(elementInfos);
                    case ClassNameEnumeration.ParameterBlockChoose_tType: return new ParameterBlockChoose_tType(elementInfos);
                    case ClassNameEnumeration.Channel_tType: return new Channel_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectInstanceRef_tType: return new ComObjectInstanceRef_tType(elementInfos);
                    case ClassNameEnumeration.ParameterBlock_tType: return new ParameterBlock_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectParameterBlock_tType: return new ComObjectParameterBlock_tType(elementInfos);
                    case ClassNameEnumeration.BinaryData_tType: return new BinaryData_tType(elementInfos);
                    case ClassNameEnumeration.BinaryDataRef_tType: return new BinaryDataRef_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectRef_tType: return new ComObjectRef_tType(elementInfos);
                    case ClassNameEnumeration.ComObjectRefRef_tType: return new ComObjectRefRef_tType(elementInfos);
                    case ClassNameEnumeration.Parameter_tType: return new Parameter_tType(elementInfos);
                    case ClassNameEnumeration.ParameterRef_tType: return new ParameterRef_tType(elementInfos);
                    case ClassNameEnumeration.ParameterRefRef_tType: return new ParameterRefRef_tType(elementInfos);
                    case ClassNameEnumeration.ParameterInstanceRef_tType: return new ParameterInstanceRef_tType(elementInfos);
                    case ClassNameEnumeration.ParameterSeparator_tType: return new ParameterSeparator_tType(elementInfos);
                    case ClassNameEnumeration.ApplicationDynamic_tType: return new ApplicationDynamic_tType(elementInfos);
                    case ClassNameEnumeration.Assign_tType: return new Assign_tType(elementInfos);
                    case ClassNameEnumeration.ApplicationProgram_tType: return new ApplicationProgram_tType(elementInfos);
                    // BaseType is handled like any other generated class; its case only depends on
                    // its enumeration value being stored in the infos a list registered.
                    case ClassNameEnumeration.BaseType: return new BaseType(elementInfos);
                    case ClassNameEnumeration.DeviceInstanceType_tType: return new DeviceInstanceType_tType(elementInfos);
                    case ClassNameEnumeration.DeviceInstanceRef_tType: return new DeviceInstanceRef_tType(elementInfos);
                    case ClassNameEnumeration.LanguageData_tType: return new LanguageData_tType(elementInfos);
                    case ClassNameEnumeration.ApplicationRef_tType: return new ApplicationRef_tType(elementInfos);
                    case ClassNameEnumeration.Connection_tType: return new Connection_tType(elementInfos);
                    case ClassNameEnumeration.ChannelChoose_tType: return new ChannelChoose_tType(elementInfos);
                    case ClassNameEnumeration.ParameterBlockRename_tType: return new ParameterBlockRename_tType(elementInfos);
                    case ClassNameEnumeration.MinMaxInclusive_tType: return new MinMaxInclusive_tType(elementInfos);
                    case ClassNameEnumeration.Memory_tType: return new Memory_tType(elementInfos);
                    case ClassNameEnumeration.Property_tType: return new Property_tType(elementInfos);
                    case ClassNameEnumeration.ClassReference_tType: return new ClassReference_tType(elementInfos);
                    case ClassNameEnumeration.Memory1Type: return new Memory1Type(elementInfos);
                    case ClassNameEnumeration.Property1Type: return new Property1Type(elementInfos);
                    case ClassNameEnumeration.ParameterBlockRename2Type: return new ParameterBlockRename2Type(elementInfos);
                    case ClassNameEnumeration.ParameterBlockRename3Type: return new ParameterBlockRename3Type(elementInfos);
                    // This is the last case; an enumeration value added later needs a case of its
                    // own here, or creating an element of that type throws the exception below.
                    case ClassNameEnumeration.ParameterBlockRename4Type: return new ParameterBlockRename4Type(elementInfos);
                }
            }
            // Reached when no CustomListElementInfos were found for the name or when the class
            // name matched no case. The message does not include the element name or the class
            // name, so a caller who needs them must catch this and add them. Because the method
            // throws rather than returning null, callers never have to check the result for null.
            throw new XmlLibException("unexpected class type");
        }
 
    } // class CustomListBase
}
