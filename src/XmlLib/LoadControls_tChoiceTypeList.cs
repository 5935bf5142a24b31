/*
 * Keeps an ordered list of child elements in which each entry can be any one of 28 element kinds,
 * so the indexer can only type entries as CustomElementBase. The constructor builds one
 * ListElementInfos descriptor per kind and registers each with the ListBase base class. A
 * descriptor pairs an XML element name with the class to create, an empty default value and
 * Optional usage. Each AddNew method later passes its descriptor's ElementName to the base
 * AddNewObject and casts the result to the matching class. If the base returns an object of
 * another class, that cast throws InvalidCastException. LoadControls_tType constructs this list
 * with itself as parent and exposes it as Choice.
 */
using System;
namespace XmlLib
{
 /***************************************/
 /* ListBase for LoadControls_tChoiceType */
 /***************************************/
 public class LoadControls_tChoiceTypeList : ListBase
 {
  /******************************************/
  /* Attribute definition for LdCtrlUnload */
  /******************************************/
  private ListElementInfos _listLdCtrlUnloadTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlLoad */
  /******************************************/
  private ListElementInfos _listLdCtrlLoadTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlLoadCompleted */
  /******************************************/
  private ListElementInfos _listLdCtrlLoadCompletedTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlAbsSegment */
  /******************************************/
  private ListElementInfos _listLdCtrlAbsSegmentTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlRelSegment */
  /******************************************/
  private ListElementInfos _listLdCtrlRelSegmentTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlTaskSegment */
  /******************************************/
  private ListElementInfos _listLdCtrlTaskSegmentTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlTaskPtr */
  /******************************************/
  private ListElementInfos _listLdCtrlTaskPtrTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlTaskCtrl1 */
  /******************************************/
  private ListElementInfos _listLdCtrlTaskCtrl1TypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlTaskCtrl2 */
  /******************************************/
  private ListElementInfos _listLdCtrlTaskCtrl2TypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlWriteProp */
  /******************************************/
  private ListElementInfos _listLdCtrlWritePropTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlCompareProp */
  /******************************************/
  private ListElementInfos _listLdCtrlComparePropTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlLoadImageProp */
  /******************************************/
  private ListElementInfos _listLdCtrlLoadImagePropTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlInvokeFunctionProp */
  /******************************************/
  private ListElementInfos _listLdCtrlInvokeFunctionPropTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlReadFunctionProp */
  /******************************************/
  private ListElementInfos _listLdCtrlReadFunctionPropTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlWriteMem */
  /******************************************/
  private ListElementInfos _listLdCtrlWriteMemTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlCompareMem */
  /******************************************/
  private ListElementInfos _listLdCtrlCompareMemTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlLoadImageMem */
  /******************************************/
  private ListElementInfos _listLdCtrlLoadImageMemTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlWriteRelMem */
  /******************************************/
  private ListElementInfos _listLdCtrlWriteRelMemTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlCompareRelMem */
  /******************************************/
  private ListElementInfos _listLdCtrlCompareRelMemTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlLoadImageRelMem */
  /******************************************/
  private ListElementInfos _listLdCtrlLoadImageRelMemTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlConnect */
  /******************************************/
  private ListElementInfos _listLdCtrlConnectTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlDisconnect */
  /******************************************/
  private ListElementInfos _listLdCtrlDisconnectTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlRestart */
  /******************************************/
  private ListElementInfos _listLdCtrlRestartTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlDelay */
  /******************************************/
  private ListElementInfos _listLdCtrlDelayTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlSetControlVariable */
  /******************************************/
  private ListElementInfos _listLdCtrlSetControlVariableTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlMapError */
  /******************************************/
  private ListElementInfos _listLdCtrlMapErrorTypeInfo;
  /******************************************/
  /* Attribute definition for LdCtrlProgressText */
  /******************************************/
  private ListElementInfos _listLdCtrlProgressTextTypeInfo;
  /******************************************/
  /* Attribute definition for LdDeclarePropDesc */
  /******************************************/
  private ListElementInfos _listLdDeclarePropDescTypeInfo;

  /// <summary>
  /// Every descriptor field must be assigned here before any AddNew method runs, because each of
  /// those methods dereferences its field to read ElementName. A kind whose registration line is
  /// missing would fail there with NullReferenceException.
  /// </summary>
  public LoadControls_tChoiceTypeList(ElementBase parent)
   : base(parent)
  {
   /******************************************/
   /* LdCtrlUnload */
   /******************************************/
   _listLdCtrlUnloadTypeInfo = new ListElementInfos("LdCtrlUnload", typeof(LdCtrlUnloadType), "", XmlElementUsage.Optional);
   // Pairs the name LdCtrlUnload with LdCtrlUnloadType and registers the pair with the base list.
   // Like all 28 kinds here, it has an empty default value and Optional usage.
   base.AddElementInfo(_listLdCtrlUnloadTypeInfo);
   /******************************************/
   /* LdCtrlLoad */
   /******************************************/
   _listLdCtrlLoadTypeInfo = new ListElementInfos("LdCtrlLoad", typeof(LdCtrlLoadType), "", XmlElementUsage.Optional);
   // The name string and the typeof argument must name the same kind, or the cast in
   // AddNewLdCtrlLoad can throw.
   base.AddElementInfo(_listLdCtrlLoadTypeInfo);
   /******************************************/
   /* LdCtrlLoadCompleted */
   /******************************************/
   _listLdCtrlLoadCompletedTypeInfo = new ListElementInfos("LdCtrlLoadCompleted", typeof(LdCtrlLoadCompletedType), "", XmlElementUsage.Optional);
   // AddNewLdCtrlLoadCompleted reads the ElementName of this same descriptor, so the name is
   // written only once, here.
   base.AddElementInfo(_listLdCtrlLoadCompletedTypeInfo);
   /******************************************/
   /* LdCtrlAbsSegment */
   /******************************************/
   _listLdCtrlAbsSegmentTypeInfo = new ListElementInfos("LdCtrlAbsSegment", typeof(LdCtrlAbsSegmentType), "", XmlElementUsage.Optional);
   // The descriptor is kept in a field so that AddNewLdCtrlAbsSegment reuses it instead of
   // repeating the literal name.
   base.AddElementInfo(_listLdCtrlAbsSegmentTypeInfo);
   /******************************************/
   /* LdCtrlRelSegment */
   /******************************************/
   _listLdCtrlRelSegmentTypeInfo = new ListElementInfos("LdCtrlRelSegment", typeof(LdCtrlRelSegmentType), "", XmlElementUsage.Optional);
   // Registers LdCtrlRelSegment paired with LdCtrlRelSegmentType; AddNewLdCtrlRelSegment depends
   // on this pairing.
   base.AddElementInfo(_listLdCtrlRelSegmentTypeInfo);
   /******************************************/
   /* LdCtrlTaskSegment */
   /******************************************/
   _listLdCtrlTaskSegmentTypeInfo = new ListElementInfos("LdCtrlTaskSegment", typeof(LdCtrlTaskSegmentType), "", XmlElementUsage.Optional);
   // Registers LdCtrlTaskSegment; AddNewLdCtrlTaskSegment casts to the class given in typeof here.
   base.AddElementInfo(_listLdCtrlTaskSegmentTypeInfo);
   /******************************************/
   /* LdCtrlTaskPtr */
   /******************************************/
   _listLdCtrlTaskPtrTypeInfo = new ListElementInfos("LdCtrlTaskPtr", typeof(LdCtrlTaskPtrType), "", XmlElementUsage.Optional);
   // Registers LdCtrlTaskPtr with its own class; no two kinds in this list share a descriptor.
   base.AddElementInfo(_listLdCtrlTaskPtrTypeInfo);
   /******************************************/
   /* LdCtrlTaskCtrl1 */
   /******************************************/
   _listLdCtrlTaskCtrl1TypeInfo = new ListElementInfos("LdCtrlTaskCtrl1", typeof(LdCtrlTaskCtrl1Type), "", XmlElementUsage.Optional);
   // LdCtrlTaskCtrl1 and the next kind, LdCtrlTaskCtrl2, are separate kinds with separate classes,
   // so each needs its own registration.
   base.AddElementInfo(_listLdCtrlTaskCtrl1TypeInfo);
   /******************************************/
   /* LdCtrlTaskCtrl2 */
   /******************************************/
   _listLdCtrlTaskCtrl2TypeInfo = new ListElementInfos("LdCtrlTaskCtrl2", typeof(LdCtrlTaskCtrl2Type), "", XmlElementUsage.Optional);
   // Registers LdCtrlTaskCtrl2 paired with LdCtrlTaskCtrl2Type, not with the Ctrl1 class
   // registered just above.
   base.AddElementInfo(_listLdCtrlTaskCtrl2TypeInfo);
   /******************************************/
   /* LdCtrlWriteProp */
   /******************************************/
   _listLdCtrlWritePropTypeInfo = new ListElementInfos("LdCtrlWriteProp", typeof(LdCtrlWritePropType), "", XmlElementUsage.Optional);
   // Registers LdCtrlWriteProp; its AddNew method casts to LdCtrlWritePropType.
   base.AddElementInfo(_listLdCtrlWritePropTypeInfo);
   /******************************************/
   /* LdCtrlCompareProp */
   /******************************************/
   _listLdCtrlComparePropTypeInfo = new ListElementInfos("LdCtrlCompareProp", typeof(LdCtrlComparePropType), "", XmlElementUsage.Optional);
   // Registers LdCtrlCompareProp with an empty default value and Optional usage, the same settings
   // every kind here uses.
   base.AddElementInfo(_listLdCtrlComparePropTypeInfo);
   /******************************************/
   /* LdCtrlLoadImageProp */
   /******************************************/
   _listLdCtrlLoadImagePropTypeInfo = new ListElementInfos("LdCtrlLoadImageProp", typeof(LdCtrlLoadImagePropType), "", XmlElementUsage.Optional);
   // Registers LdCtrlLoadImageProp paired with LdCtrlLoadImagePropType.
   base.AddElementInfo(_listLdCtrlLoadImagePropTypeInfo);
   /******************************************/
   /* LdCtrlInvokeFunctionProp */
   /******************************************/
   _listLdCtrlInvokeFunctionPropTypeInfo = new ListElementInfos("LdCtrlInvokeFunctionProp", typeof(LdCtrlInvokeFunctionPropType), "", XmlElementUsage.Optional);
   // Registers LdCtrlInvokeFunctionProp; AddNewLdCtrlInvokeFunctionProp reads this descriptor's
   // name.
   base.AddElementInfo(_listLdCtrlInvokeFunctionPropTypeInfo);
   /******************************************/
   /* LdCtrlReadFunctionProp */
   /******************************************/
   _listLdCtrlReadFunctionPropTypeInfo = new ListElementInfos("LdCtrlReadFunctionProp", typeof(LdCtrlReadFunctionPropType), "", XmlElementUsage.Optional);
   // Registers LdCtrlReadFunctionProp paired with LdCtrlReadFunctionPropType.
   base.AddElementInfo(_listLdCtrlReadFunctionPropTypeInfo);
   /******************************************/
   /* LdCtrlWriteMem */
   /******************************************/
   _listLdCtrlWriteMemTypeInfo = new ListElementInfos("LdCtrlWriteMem", typeof(LdCtrlWriteMemType), "", XmlElementUsage.Optional);
   // Registers LdCtrlWriteMem. The LdCtrlWriteRelMem registration further down differs from it
   // only by Rel, so keep the two names and classes matched.
   base.AddElementInfo(_listLdCtrlWriteMemTypeInfo);
   /******************************************/
   /* LdCtrlCompareMem */
   /******************************************/
   _listLdCtrlCompareMemTypeInfo = new ListElementInfos("LdCtrlCompareMem", typeof(LdCtrlCompareMemType), "", XmlElementUsage.Optional);
   // Registers LdCtrlCompareMem paired with LdCtrlCompareMemType.
   base.AddElementInfo(_listLdCtrlCompareMemTypeInfo);
   /******************************************/
   /* LdCtrlLoadImageMem */
   /******************************************/
   _listLdCtrlLoadImageMemTypeInfo = new ListElementInfos("LdCtrlLoadImageMem", typeof(LdCtrlLoadImageMemType), "", XmlElementUsage.Optional);
   // Registers LdCtrlLoadImageMem; AddNewLdCtrlLoadImageMem casts to the class given here.
   base.AddElementInfo(_listLdCtrlLoadImageMemTypeInfo);
   /******************************************/
   /* LdCtrlWriteRelMem */
   /******************************************/
   _listLdCtrlWriteRelMemTypeInfo = new ListElementInfos("LdCtrlWriteRelMem", typeof(LdCtrlWriteRelMemType), "", XmlElementUsage.Optional);
   // Registers LdCtrlWriteRelMem, a kind distinct from LdCtrlWriteMem, with its own class.
   base.AddElementInfo(_listLdCtrlWriteRelMemTypeInfo);
   /******************************************/
   /* LdCtrlCompareRelMem */
   /******************************************/
   _listLdCtrlCompareRelMemTypeInfo = new ListElementInfos("LdCtrlCompareRelMem", typeof(LdCtrlCompareRelMemType), "", XmlElementUsage.Optional);
   // Registers LdCtrlCompareRelMem paired with LdCtrlCompareRelMemType.
   base.AddElementInfo(_listLdCtrlCompareRelMemTypeInfo);
   /******************************************/
   /* LdCtrlLoadImageRelMem */
   /******************************************/
   _listLdCtrlLoadImageRelMemTypeInfo = new ListElementInfos("LdCtrlLoadImageRelMem", typeof(LdCtrlLoadImageRelMemType), "", XmlElementUsage.Optional);
   // Registers LdCtrlLoadImageRelMem paired with LdCtrlLoadImageRelMemType.
   base.AddElementInfo(_listLdCtrlLoadImageRelMemTypeInfo);
   /******************************************/
   /* LdCtrlConnect */
   /******************************************/
   _listLdCtrlConnectTypeInfo = new ListElementInfos("LdCtrlConnect", typeof(LdCtrlConnectType), "", XmlElementUsage.Optional);
   // Registers LdCtrlConnect; its AddNew method casts to LdCtrlConnectType.
   base.AddElementInfo(_listLdCtrlConnectTypeInfo);
   /******************************************/
   /* LdCtrlDisconnect */
   /******************************************/
   _listLdCtrlDisconnectTypeInfo = new ListElementInfos("LdCtrlDisconnect", typeof(LdCtrlDisconnectType), "", XmlElementUsage.Optional);
   // Registers LdCtrlDisconnect as a separate kind from LdCtrlConnect.
   base.AddElementInfo(_listLdCtrlDisconnectTypeInfo);
   /******************************************/
   /* LdCtrlRestart */
   /******************************************/
   _listLdCtrlRestartTypeInfo = new ListElementInfos("LdCtrlRestart", typeof(LdCtrlRestartType), "", XmlElementUsage.Optional);
   // Registers LdCtrlRestart paired with LdCtrlRestartType.
   base.AddElementInfo(_listLdCtrlRestartTypeInfo);
   /******************************************/
   /* LdCtrlDelay */
   /******************************************/
   _listLdCtrlDelayTypeInfo = new ListElementInfos("LdCtrlDelay", typeof(LdCtrlDelayType), "", XmlElementUsage.Optional);
   // Registers LdCtrlDelay; AddNewLdCtrlDelay reads this descriptor's ElementName.
   base.AddElementInfo(_listLdCtrlDelayTypeInfo);
   /******************************************/
   /* LdCtrlSetControlVariable */
   /******************************************/
   _listLdCtrlSetControlVariableTypeInfo = new ListElementInfos("LdCtrlSetControlVariable", typeof(LdCtrlSetControlVariableType), "", XmlElementUsage.Optional);
   // Registers LdCtrlSetControlVariable paired with LdCtrlSetControlVariableType.
   base.AddElementInfo(_listLdCtrlSetControlVariableTypeInfo);
   /******************************************/
   /* LdCtrlMapError */
   /******************************************/
   _listLdCtrlMapErrorTypeInfo = new ListElementInfos("LdCtrlMapError", typeof(LdCtrlMapErrorType), "", XmlElementUsage.Optional);
   // Registers LdCtrlMapError paired with LdCtrlMapErrorType.
   base.AddElementInfo(_listLdCtrlMapErrorTypeInfo);
   /******************************************/
   /* LdCtrlProgressText */
   /******************************************/
   _listLdCtrlProgressTextTypeInfo = new ListElementInfos("LdCtrlProgressText", typeof(LdCtrlProgressTextType), "", XmlElementUsage.Optional);
   // Registers LdCtrlProgressText; its AddNew method casts to LdCtrlProgressTextType.
   base.AddElementInfo(_listLdCtrlProgressTextTypeInfo);
   /******************************************/
   /* LdDeclarePropDesc */
   /******************************************/
   _listLdDeclarePropDescTypeInfo = new ListElementInfos("LdDeclarePropDesc", typeof(LdDeclarePropDescType), "", XmlElementUsage.Optional);
   // This is the last of the 28 registrations. LdDeclarePropDesc is the only kind here whose name
   // does not begin with LdCtrl, and its descriptor is registered the same way as the others.
   base.AddElementInfo(_listLdDeclarePropDescTypeInfo);
  }//ctor

  /// <summary>
  /// Indexes across all kinds by position in the base _list, so callers must test the runtime class
  /// of an entry (for example, is LdCtrlDelayType) before using members specific to that kind.
  /// </summary>
  public CustomElementBase this[int i]
  {
   get
   {
    // The cast throws InvalidCastException if the stored entry is not a CustomElementBase; a null
    // entry is returned as null.
    return (CustomElementBase)_list[i];
   }
  }
  /// <summary>
  /// Addes a new LdCtrlUnloadType element
  /// </summary>
  public LdCtrlUnloadType AddNewLdCtrlUnload()
  {
   // Asks the base AddNewObject for an entry named by the LdCtrlUnload descriptor, then narrows
   // the result. If the base returns null, the cast also yields null.
   return (LdCtrlUnloadType)base.AddNewObject(_listLdCtrlUnloadTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlLoadType element
  /// </summary>
  public LdCtrlLoadType AddNewLdCtrlLoad()
  {
   // Narrows the base result to LdCtrlLoadType; this relies on the constructor pairing the name
   // with that class.
   return (LdCtrlLoadType)base.AddNewObject(_listLdCtrlLoadTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlLoadCompletedType element
  /// </summary>
  public LdCtrlLoadCompletedType AddNewLdCtrlLoadCompleted()
  {
   // Uses the stored descriptor's name rather than a literal, so renaming the element requires
   // changing only the constructor.
   return (LdCtrlLoadCompletedType)base.AddNewObject(_listLdCtrlLoadCompletedTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlAbsSegmentType element
  /// </summary>
  public LdCtrlAbsSegmentType AddNewLdCtrlAbsSegment()
  {
   // Returns the new entry typed as LdCtrlAbsSegmentType so that callers can set its members
   // directly.
   return (LdCtrlAbsSegmentType)base.AddNewObject(_listLdCtrlAbsSegmentTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlRelSegmentType element
  /// </summary>
  public LdCtrlRelSegmentType AddNewLdCtrlRelSegment()
  {
   // Narrows the base result to LdCtrlRelSegmentType; any other runtime class throws at the cast.
   return (LdCtrlRelSegmentType)base.AddNewObject(_listLdCtrlRelSegmentTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlTaskSegmentType element
  /// </summary>
  public LdCtrlTaskSegmentType AddNewLdCtrlTaskSegment()
  {
   // Creates the entry through the descriptor registered for LdCtrlTaskSegment.
   return (LdCtrlTaskSegmentType)base.AddNewObject(_listLdCtrlTaskSegmentTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlTaskPtrType element
  /// </summary>
  public LdCtrlTaskPtrType AddNewLdCtrlTaskPtr()
  {
   // Narrows to LdCtrlTaskPtrType; the name passed in comes from the descriptor field, not a
   // literal.
   return (LdCtrlTaskPtrType)base.AddNewObject(_listLdCtrlTaskPtrTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlTaskCtrl1Type element
  /// </summary>
  public LdCtrlTaskCtrl1Type AddNewLdCtrlTaskCtrl1()
  {
   // Uses the LdCtrlTaskCtrl1 descriptor only; passing the Ctrl2 descriptor here would make this
   // cast throw.
   return (LdCtrlTaskCtrl1Type)base.AddNewObject(_listLdCtrlTaskCtrl1TypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlTaskCtrl2Type element
  /// </summary>
  public LdCtrlTaskCtrl2Type AddNewLdCtrlTaskCtrl2()
  {
   // Uses the LdCtrlTaskCtrl2 descriptor and casts to its own class.
   return (LdCtrlTaskCtrl2Type)base.AddNewObject(_listLdCtrlTaskCtrl2TypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlWritePropType element
  /// </summary>
  public LdCtrlWritePropType AddNewLdCtrlWriteProp()
  {
   // Creates an entry from the LdCtrlWriteProp descriptor and returns it typed as
   // LdCtrlWritePropType.
   return (LdCtrlWritePropType)base.AddNewObject(_listLdCtrlWritePropTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlComparePropType element
  /// </summary>
  public LdCtrlComparePropType AddNewLdCtrlCompareProp()
  {
   // Narrows the base result to LdCtrlComparePropType.
   return (LdCtrlComparePropType)base.AddNewObject(_listLdCtrlComparePropTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlLoadImagePropType element
  /// </summary>
  public LdCtrlLoadImagePropType AddNewLdCtrlLoadImageProp()
  {
   // Creates an entry through the LdCtrlLoadImageProp descriptor and narrows it to the matching
   // class.
   return (LdCtrlLoadImagePropType)base.AddNewObject(_listLdCtrlLoadImagePropTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlInvokeFunctionPropType element
  /// </summary>
  public LdCtrlInvokeFunctionPropType AddNewLdCtrlInvokeFunctionProp()
  {
   // Narrows the base result to LdCtrlInvokeFunctionPropType.
   return (LdCtrlInvokeFunctionPropType)base.AddNewObject(_listLdCtrlInvokeFunctionPropTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlReadFunctionPropType element
  /// </summary>
  public LdCtrlReadFunctionPropType AddNewLdCtrlReadFunctionProp()
  {
   // Creates an entry from the LdCtrlReadFunctionProp descriptor and casts it to the matching
   // class.
   return (LdCtrlReadFunctionPropType)base.AddNewObject(_listLdCtrlReadFunctionPropTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlWriteMemType element
  /// </summary>
  public LdCtrlWriteMemType AddNewLdCtrlWriteMem()
  {
   // Uses the WriteMem descriptor, not WriteRelMem; the two must not be swapped.
   return (LdCtrlWriteMemType)base.AddNewObject(_listLdCtrlWriteMemTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlCompareMemType element
  /// </summary>
  public LdCtrlCompareMemType AddNewLdCtrlCompareMem()
  {
   // Narrows the base result to LdCtrlCompareMemType.
   return (LdCtrlCompareMemType)base.AddNewObject(_listLdCtrlCompareMemTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlLoadImageMemType element
  /// </summary>
  public LdCtrlLoadImageMemType AddNewLdCtrlLoadImageMem()
  {
   // Creates an entry through the LdCtrlLoadImageMem descriptor and narrows it to the matching
   // class.
   return (LdCtrlLoadImageMemType)base.AddNewObject(_listLdCtrlLoadImageMemTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlWriteRelMemType element
  /// </summary>
  public LdCtrlWriteRelMemType AddNewLdCtrlWriteRelMem()
  {
   // Uses the WriteRelMem descriptor and casts to LdCtrlWriteRelMemType.
   return (LdCtrlWriteRelMemType)base.AddNewObject(_listLdCtrlWriteRelMemTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlCompareRelMemType element
  /// </summary>
  public LdCtrlCompareRelMemType AddNewLdCtrlCompareRelMem()
  {
   // Narrows the base result to LdCtrlCompareRelMemType.
   return (LdCtrlCompareRelMemType)base.AddNewObject(_listLdCtrlCompareRelMemTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlLoadImageRelMemType element
  /// </summary>
  public LdCtrlLoadImageRelMemType AddNewLdCtrlLoadImageRelMem()
  {
   // Creates an entry through the LdCtrlLoadImageRelMem descriptor and narrows it to the matching
   // class.
   return (LdCtrlLoadImageRelMemType)base.AddNewObject(_listLdCtrlLoadImageRelMemTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlConnectType element
  /// </summary>
  public LdCtrlConnectType AddNewLdCtrlConnect()
  {
   // Narrows the base result to LdCtrlConnectType.
   return (LdCtrlConnectType)base.AddNewObject(_listLdCtrlConnectTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlDisconnectType element
  /// </summary>
  public LdCtrlDisconnectType AddNewLdCtrlDisconnect()
  {
   // Creates an entry through the LdCtrlDisconnect descriptor and narrows it to the matching
   // class.
   return (LdCtrlDisconnectType)base.AddNewObject(_listLdCtrlDisconnectTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlRestartType element
  /// </summary>
  public LdCtrlRestartType AddNewLdCtrlRestart()
  {
   // Narrows the base result to LdCtrlRestartType.
   return (LdCtrlRestartType)base.AddNewObject(_listLdCtrlRestartTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlDelayType element
  /// </summary>
  public LdCtrlDelayType AddNewLdCtrlDelay()
  {
   // Creates an entry through the LdCtrlDelay descriptor and returns it typed for direct use.
   return (LdCtrlDelayType)base.AddNewObject(_listLdCtrlDelayTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlSetControlVariableType element
  /// </summary>
  public LdCtrlSetControlVariableType AddNewLdCtrlSetControlVariable()
  {
   // Narrows the base result to LdCtrlSetControlVariableType.
   return (LdCtrlSetControlVariableType)base.AddNewObject(_listLdCtrlSetControlVariableTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlMapErrorType element
  /// </summary>
  public LdCtrlMapErrorType AddNewLdCtrlMapError()
  {
   // Creates an entry through the LdCtrlMapError descriptor and narrows it to the matching class.
   return (LdCtrlMapErrorType)base.AddNewObject(_listLdCtrlMapErrorTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdCtrlProgressTextType element
  /// </summary>
  public LdCtrlProgressTextType AddNewLdCtrlProgressText()
  {
   // Narrows the base result to LdCtrlProgressTextType.
   return (LdCtrlProgressTextType)base.AddNewObject(_listLdCtrlProgressTextTypeInfo.ElementName);
  }
  /// <summary>
  /// Addes a new LdDeclarePropDescType element
  /// </summary>
  public LdDeclarePropDescType AddNewLdDeclarePropDesc()
  {
   // Creates an entry through the LdDeclarePropDesc descriptor, the one kind not prefixed LdCtrl,
   // and narrows it to its class.
   return (LdDeclarePropDescType)base.AddNewObject(_listLdDeclarePropDescTypeInfo.ElementName);
  }
 }//LoadControls_tChoiceTypeList
}//namespace XmlLib
