/*
 * Builds and drives the panel content of one when branch of a choose. LoadObjects walks the
 * branch's elements and records each as a pair at the same index in two parallel lists: a
 * label-side object (label, nested choose, assign or block rename) and its ControlObject, or null
 * when it has none. Comm objects are kept in a third list. The visibility condition built in the
 * constructor decides whether every pair is shown, hidden or collected. Call SetControlSizes
 * before LoadObjects, because nested chooses copy the sizes while loading. CreateWindowElements
 * and ShowElements then place what was loaded, and value changes from children are passed upward
 * through PanelValueChangedTriggered.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EIBA.Interop.EtecFwk;
using HelperApplicationProgramNameSpace;
using XmlLib;

namespace GenericPlugIn
{
  public class ObjectCollector : PanelBaseObject
  {
    /// <summary>
    /// Evaluates the branch's test against the current value of the choose's parameter; every
    /// visibility query in this class reads its state.
    /// </summary>
    private readonly VisibleObject _visibleObject;
    private readonly HelperApplicationProgram _helperApplProg;
    private readonly When _whenObject;
    /// <summary>
    /// Kept from the last CreateWindowElements call and handed to every label and nested choose
    /// built there.
    /// </summary>
    private Control _controlForScrollingSelection;
    private readonly string _sRefId;
    private readonly string _sTest;

    /// <summary>
    /// True for the default branch, whose test string is empty.
    /// </summary>
    private readonly bool _bDefaultElement;
    private readonly bool _bSearchForActiveRefId;

    /// <summary>
    /// Index-paired with _listParamLabels: both lists always get exactly one Add per label-side
    /// entry, so loops run over this list's Count and read the label at the same index. A null here
    /// means the entry has no control.
    /// </summary>
    private ArrayList _listParamControls;
    private ArrayList _listParamLabels;
    /// <summary>
    /// Held apart from the paired lists, so adding comm objects never shifts the pairing.
    /// </summary>
    private ArrayList _listCommObjects;

    private Size _sizeLabel;
    private Size _sizeControl;
    private Size _sizeSeparatorLabel;
    private int _nSpaceBetweenControls;
    private int _nSpaceBetweenLabels;

    /// <summary>
    /// Set after the first LoadObjects so that a later call first disposes and replaces what was
    /// built before.
    /// </summary>
    private bool _bLoaded = false;

    /// <summary>
    /// oWhen is one branch of a choose on the parameter reference sRefId. A branch with a test
    /// is visible while the parameter holds one of its values; the default branch (empty test)
    /// while it holds none of sDefaultTestCondition, the joined tests of the other branches.
    /// </summary>
    public ObjectCollector(When oWhen, string sDefaultTestCondition, string sRefId, bool bSearchForActiveRefId, HelperApplicationProgram helperApplProg)
    {
      _whenObject = oWhen;
      _sRefId = sRefId;
      _bSearchForActiveRefId = bSearchForActiveRefId;
      _helperApplProg = helperApplProg;
      _listParamControls = new ArrayList();
      _listParamLabels = new ArrayList();
      _listCommObjects = new ArrayList();

      _sTest = oWhen.Test.StringValue;
      _bDefaultElement = _sTest.Length == 0;
      // The instance reference is resolved from the choose's own reference id, so the branch
      // condition follows that parameter's live value.
      _visibleObject = CreateWhenCondition(oWhen, sDefaultTestCondition, _helperApplProg.GetInstanceParameterRefFromRefPar(_sRefId), _bSearchForActiveRefId, _helperApplProg);
    }

    /// <summary>
    /// The condition under which a when branch is visible: its test, or for the default branch
    /// (empty test) none of sDefaultTestCondition.
    /// </summary>
    public static VisibleObject CreateWhenCondition(When oWhen, string sDefaultTestCondition, ParameterInstanceRef_tType oInstanceRef, bool bSearchForActiveRefId, HelperApplicationProgram helperApplProg)
    {
      string sTest = oWhen.Test.StringValue;
      // Example: branches with tests "1" and "2" give a default branch an empty test and a default
      // condition built from the other tests; the extra true argument marks that condition as one
      // the value must not match.
      VisibleObject oVisibleObject = (sTest.Length == 0) ?
        new VisibleObject(helperApplProg, oInstanceRef, sDefaultTestCondition, true) :
        new VisibleObject(helperApplProg, oInstanceRef, sTest);
      oVisibleObject.SearchForCurrentActiveInstanceRef = bSearchForActiveRefId;
      return oVisibleObject;
    }

    public bool IsVisible
    {
      get
      {
        return _visibleObject.CurrentVisibleState;
      }
      // Setting the state copies the value to every entry without re-evaluating the condition.
      // Only entries without a control reach the switch; for entries that have one, only the
      // control is updated.
      set
      {
        _visibleObject.CurrentVisibleState = value;
        for(int i=0;i<_listParamControls.Count;i++)
        {
          if(_listParamControls[i]!=null)
          {
            ((ControlObject)_listParamControls[i]).IsVisible = value;
          }
          else
          {
            switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
            {
              case PanelBaseObject.PanelObjectTypeEnum.LabelObject:
                ((LabelObject)_listParamLabels[i]).IsVisible = value;
                break;
              case PanelBaseObject.PanelObjectTypeEnum.ParameterBlockRenameObject:
                ((ParameterBlockRenameObject)_listParamLabels[i]).IsVisible = value;
                break;
              case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
                 ((ChooseObject)_listParamLabels[i]).IsVisible = value;
                break;
              case PanelBaseObject.PanelObjectTypeEnum.PageObject:
                 // Pages are not given a flag: showing one re-runs its own visibility check, and
                 // hiding one hides all its elements.
                 if(value)
                 {
                   ((PageObject)_listParamLabels[i]).CheckVisible();
                 }
                 else
                 {
                   ((PageObject)_listParamLabels[i]).HideAllElements();
                 }
                break;
              case PanelBaseObject.PanelObjectTypeEnum.AssignObject:
                ((AssignObject)_listParamLabels[i]).IsVisible = value;
                break;
              default:
                throw new Exception("wrong PanelObjectType - " + ((PanelBaseObject)_listParamLabels[i]).PanelObjectType.ToString());
            }
          }
        }
      }
    }

    /// <summary>
    /// Subscribed to the change events of every control, assign and nested choose built here, so
    /// their changes surface as this object's own event.
    /// </summary>
    public void PanelValueChangedTriggered()
    {
      TriggerPanelValueChangedEvent();
    }

    public void LoadObjects()
    {
      if(_whenObject!=null)
      {
        // Reloading drops the previous children; their window controls are disposed first so none
        // stay on a panel.
        if(_bLoaded)
        {
          DisposeAllControls();
          _listParamControls = new ArrayList();
          _listParamLabels = new ArrayList();
          _listCommObjects = new ArrayList();
        }
        
        try
        {
          for(int i=0;i<_whenObject.Count;i++)
          {
            switch(_whenObject[i].Type)
            {
              // Channels are skipped and add no entry.
              case ElementType.Channel:
                break;
              case ElementType.ParameterSeparator:
                CreateSeparatorLine((ParameterSeparator)_whenObject[i]);
                break;
              case ElementType.ParameterRefRef:
                CreateLabelControlLine((ParameterRefRef)_whenObject[i]);
                break;
              case ElementType.ComObjectRefRef:
                CreateCommObject((ComObjectRefRef)_whenObject[i]);
                break;
              case ElementType.Assign:
                AssignValue((Assign)_whenObject[i]);
                break;
              case ElementType.Choose:
                CreateChooseLine((Choose)_whenObject[i]);
                break;
              case ElementType.ParameterBlockRename:
                CreateParameterBlockRename((ParameterBlockRename)_whenObject[i]);
                break;
              default:
                // An unknown element type stops the walk. The exception is logged below, the
                // entries built so far stay, and _bLoaded is still set.
                throw new Exception("unexpected type " + _whenObject[i].Type.ToString());
            }
          }
        }
        catch(Exception exp)
        {
          HelperLogging.LogErrorString("CreatePageElementsBlock failed: " + exp.Message + exp.StackTrace);
        }
        _bLoaded = true;
      }
    }

    public void SetControlSizes(Size sizeLabel, Size sizeControl, int nSpaceLabel, int nSpaceControl)
    {
      _sizeLabel = sizeLabel;
      _sizeControl = sizeControl;
      _nSpaceBetweenControls = nSpaceControl;
      _nSpaceBetweenLabels = nSpaceLabel;
      // Example: a label 150 wide and a control 200 wide give a separator 350 wide, with the
      // label's height.
      _sizeSeparatorLabel.Height = _sizeLabel.Height;
      _sizeSeparatorLabel.Width = _sizeLabel.Width + _sizeControl.Width;
    }

    public bool IsError()
    {
      for(int i=0;i<_listParamControls.Count;i++)
      {
        // An entry whose control reports no error still falls through to the switch, where only
        // nested chooses and pages are asked; labels, assigns and renames never report errors.
        if((_listParamControls[i]!=null) && ((ControlObject)_listParamControls[i]).IsError())
        {
          return true;
        }
        else
        {
          switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
          {
            case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
              if(((ChooseObject)_listParamLabels[i]).IsError())
              {
                return true;
              }
              break;
            case PanelBaseObject.PanelObjectTypeEnum.PageObject:
              if(((PageObject)_listParamLabels[i]).IsError())
              {
                return true;
              }
              break;
          }
        }
      }
      return false;
    }

    public bool CheckVisible()
    {
      // Unlike IsVisible, this re-evaluates the condition against the parameter's current value
      // before propagating it.
      bool bVisible = CheckObjectVisible();
      try
      {
        for(int i=0;i<_listParamControls.Count;i++)
        {
          if(_listParamControls[i]!=null)
          {
            ((ControlObject)_listParamControls[i]).IsVisible = bVisible;
          }

          switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
          {
            case PanelBaseObject.PanelObjectTypeEnum.LabelObject:
              ((LabelObject)_listParamLabels[i]).IsVisible = bVisible;
              break;
            case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
              // A visible nested choose runs its own branch checks instead of taking this flag, so
              // only its matching branch shows; a hidden one is forced off entirely.
              if(bVisible)
              {
                ((ChooseObject)_listParamLabels[i]).CheckVisible();
              }
              else
              {
                ((ChooseObject)_listParamLabels[i]).IsVisible = false;
              }
              break;
            case PanelBaseObject.PanelObjectTypeEnum.PageObject:
              if(bVisible)
              {
                ((PageObject)_listParamLabels[i]).CheckVisible();
              }
              else
              {
                ((PageObject)_listParamLabels[i]).HideAllElements();
              }
              break;
            case PanelBaseObject.PanelObjectTypeEnum.AssignObject:
              ((AssignObject)_listParamLabels[i]).IsVisible = bVisible;
              break;
            case PanelBaseObject.PanelObjectTypeEnum.ParameterBlockRenameObject:
              ((ParameterBlockRenameObject)_listParamLabels[i]).IsVisible = bVisible;
              break;
            default:
              throw new Exception("wrong PanelObjectType - " + ((PanelBaseObject)_listParamLabels[i]).PanelObjectType.ToString());
          }
        }
      }
      catch(Exception exp)
      {
        // A failure part-way leaves later entries unchanged, but the freshly evaluated state is
        // still returned.
        HelperLogging.LogErrorString("CheckVisible failed: " + exp.Message + exp.StackTrace);
      }
      return bVisible;
    }

    public bool CheckObjectVisible()
    {
      _visibleObject.CheckVisibilityCondition();
      return(_visibleObject.CurrentVisibleState);
    }

    public void GetAllVisibleParameterBlockRenameObjects(ArrayList alParameterBlockRenameObjects)
    {
      // Uses the stored state, so a hidden branch contributes nothing, including renames inside
      // its nested chooses.
      if(!IsVisible)
      {
        return;
      }
      for(int i=0;i<_listParamControls.Count;i++)
      {
        switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
        {
          case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
            ((ChooseObject)_listParamLabels[i]).GetAllVisibleParameterBlockRenameObjects(alParameterBlockRenameObjects);
            break;
          case PanelBaseObject.PanelObjectTypeEnum.ParameterBlockRenameObject:
            alParameterBlockRenameObjects.Add(_listParamLabels[i]);
            break;
          // Labels, assigns and pages have nothing to collect.
          default:
            continue;
        }
      }
    }

    public void SetCopyToolTipIntoClipboard(bool bCopyToolTip, bool bCopyRefId)
    {
      for(int i=0;i<_listParamControls.Count;i++)
      {
        if(_listParamControls[i]!=null)
        {
          ((ControlObject)_listParamControls[i]).CopyToolTipIntoClipboard = bCopyToolTip;
          ((ControlObject)_listParamControls[i]).CopyRefIdClipboard = bCopyRefId;
        }

        // Nested chooses pass both flags down to their branches; only labels and controls store
        // them.
        switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
        {
          case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
            ((ChooseObject)_listParamLabels[i]).SetCopyToolTipIntoClipboard(bCopyToolTip, bCopyRefId);
            break;
          case PanelBaseObject.PanelObjectTypeEnum.LabelObject:
            ((LabelObject)_listParamLabels[i]).CopyToolTipIntoClipboard = bCopyToolTip;
            ((LabelObject)_listParamLabels[i]).CopyRefIdClipboard = bCopyRefId;
            break;
          default:
            break;
        }
      }
    }

    public void DisposeAllControls()
    {
      for(int i=0;i<_listParamControls.Count;i++)
      {
        if(_listParamControls[i]!=null)
        {
          ((ControlObject)_listParamControls[i]).DisposeAllControls();
        }
        // Only labels and nested chooses own window controls here; other entry types are skipped.
        switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
        {
          case PanelBaseObject.PanelObjectTypeEnum.LabelObject:
            ((LabelObject)_listParamLabels[i]).DisposeAllControls();
            break;
          case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
            ((ChooseObject)_listParamLabels[i]).DisposeAllControls();
            break;
          default:
            continue;
        }
      }
      // Emptying all three lists keeps the pairing invariant: an empty collector has no entries.
      _listParamControls.Clear();
      _listParamLabels.Clear();
      _listCommObjects.Clear();
    }

    public void GetAllVisibleCOs(ArrayList alVisibileObjects)
    {
      if(!IsVisible)
      {
        return;
      }
      for(int i=0;i<_listCommObjects.Count;i++)
      {
        // The list is shared across branches and chooses. A comm object already listed by any
        // visible branch is not added again; the duplicate is only logged.
        if(!_helperApplProg.IsCoInList(alVisibileObjects, (CommObject)_listCommObjects[i]))
        {
          alVisibileObjects.Add(_listCommObjects[i]);
        }
        else
        {
          HelperLogging.LogErrorString("GetAllVisibleCOs - ObjectCollectorRefId = " + _sRefId);
          HelperLogging.LogErrorString("Warning: ComObject is visible more than one time!" + ((CommObject)_listCommObjects[i]).Name + " (" + ((CommObject)_listCommObjects[i]).Number + ")");
        }
      }
      // Nested chooses add the comm objects of their own visible branches to the same shared list.
      for(int i=0;i<_listParamControls.Count;i++)
      {
        if(((PanelBaseObject)_listParamLabels[i]).PanelObjectType == PanelBaseObject.PanelObjectTypeEnum.ChooseObject)
        {
          ((ChooseObject)_listParamLabels[i]).GetAllVisibleCOs(alVisibileObjects);
        }
      }
    }

    public void GetAllVisibleControlAndAssignObjects(ArrayList alVisibileControlObjects)
    {
      if(!IsVisible)
      {
        return;
      }
      for(int i=0;i<_listParamControls.Count;i++)
      {
        // An entry with a control adds only the control; its label is not collected.
        if(_listParamControls[i]!=null)
        {
          alVisibileControlObjects.Add(_listParamControls[i]);
        }
        else
        {
          switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
          {
            case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
              ((ChooseObject)_listParamLabels[i]).GetAllVisibleControlAndAssignObjects(alVisibileControlObjects);
              break;
            case PanelBaseObject.PanelObjectTypeEnum.AssignObject:
              alVisibileControlObjects.Add(_listParamLabels[i]);
              break;
            default:
              continue;
          }
        }
      }
    }

    /// <summary>
    /// Creates the window controls of all entries on oPanel without positioning or showing them;
    /// ShowElements does that afterwards. A null panel does nothing.
    /// </summary>
    public void CreateWindowElements(ref Panel oPanel, Size oSizeControl, Size oSizeLabel, Control selectOnLabelClick)
    {
      if(oPanel == null)
      {
        return;
      }

      _controlForScrollingSelection = selectOnLabelClick;

      try
      {
        for(int i=0;i<_listParamControls.Count;i++)
        {

          if(_listParamControls[i]!=null)
          {
            ((ControlObject)_listParamControls[i]).CreateWindowElement(ref oPanel, oSizeControl);
          }

          switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
          {
            // Assigns and block renames have no window control of their own.
            case PanelBaseObject.PanelObjectTypeEnum.AssignObject:
              break;
            case PanelBaseObject.PanelObjectTypeEnum.ParameterBlockRenameObject:
              break;
            case PanelBaseObject.PanelObjectTypeEnum.LabelObject:
              ((LabelObject)_listParamLabels[i]).CreateWindowElement(ref oPanel, oSizeLabel, _controlForScrollingSelection);
              break;
            case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
              ((ChooseObject)_listParamLabels[i]).CreateWindowElements(ref oPanel, oSizeControl, oSizeLabel, _controlForScrollingSelection);
              break;
            default:
              // Any other entry type aborts the loop; entries after it get no window controls, and
              // the exception is only logged.
              throw new Exception("not expected PanelObject - " + ((PanelBaseObject)_listParamLabels[i]).PanelObjectType.ToString());
          }
        }
      }
      catch(Exception exp)
      {
        HelperLogging.LogErrorString("CreateWindowElements failed: " + exp.Message + exp.StackTrace);
      }
    }

    /// <summary>
    /// A block rename adds a label-side entry with no control. Its text is the untranslatable
    /// prefix followed by the localized text.
    /// </summary>
    private void CreateParameterBlockRename(ParameterBlockRename oPBR)
    {
      string sLanguageLabelText = _helperApplProg.GetLanguageString(oPBR.Id.StringValue,
                                                                    oPBR.Text.Name, 
                                                                    oPBR.Text.StringValue, 
                                                                    true);
      string sLabelText = oPBR.TextPrefixUntranslatable.Value + sLanguageLabelText;
      ParameterBlockRenameObject oParameterBlockRenameObject = new ParameterBlockRenameObject(_helperApplProg,
                                                                                              oPBR.RefId.StringValue, 
                                                                                              sLabelText);
      _listParamLabels.Add(oParameterBlockRenameObject);
      _listParamControls.Add(null);
    } 
    
    private void AssignValue(Assign oAS)
    {
      string sSourceValue = "";
      // The target is always resolved. The source may be another parameter, a literal value, or
      // both.
      ParameterInstanceRef_tType oTargetInstanceRef = _helperApplProg.GetInstanceParameterRefFromRefPar(oAS.TargetParamRefRef.StringValue);
      ParameterRef_tType oParameterRef = null;
      ParameterInstanceRef_tType oSourceInstanceRef = null;
      AssignObject oAssignObject = null;
      string sMessage="";

      if(oAS.SourceParamRefRef.StringValue.Length > 0)
      {
        oParameterRef = _helperApplProg.GetParameterRefFromRefId(oAS.SourceParamRefRef.StringValue);
      }

      if(oAS.Value.StringValue.Length >0)
      {
        sSourceValue = oAS.Value.StringValue;
      }

      if(oParameterRef != null)
      {
        // A source flagged as a global variable gets an instance created from the global
        // reference; any other source resolves to its normal instance.
        if(oParameterRef.Attributes.GlobalVariableReference.Value != XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eNo)
        {
            oSourceInstanceRef = _helperApplProg.CreateAndSetInstanceFromGlobalRef(oParameterRef);
        }
        else
        {
          oSourceInstanceRef = _helperApplProg.GetInstanceParameterRefFromRefPar(oParameterRef);
        }
      }

      oAssignObject = new AssignObject(_helperApplProg, 
                                       oTargetInstanceRef, 
                                       oSourceInstanceRef, 
                                       sSourceValue);
      // Shows as the choose's parameter id, a slash, then the test, wrapped in "!(...)" when the
      // condition is inverted; for example "P_1 / !(1 2)".
      if(_visibleObject != null && _visibleObject.ParameterRef != null)
        oAssignObject.VisibilityCondition = _visibleObject.ParameterRef.Attributes.Id.Value + " / " +
                                           (_visibleObject.InvertVisibilityCondition ? "!(" : "") + /* invert flag */
                                           _visibleObject.VisibilityCondition +
                                           (_visibleObject.InvertVisibilityCondition ? ")" : "");     /* invert flag */
              
      oAssignObject.TriggerPanelValueChanged += new Event_PanelValueChanged(PanelValueChangedTriggered);

      // An assign with neither a source parameter nor a value shows an error dialog and adds no
      // entry.
      if(oParameterRef == null && sSourceValue.Length == 0)
      {
        sMessage = "Assign without SourceID and without a value attribute found!\r\nTargetId = " + 
          oAS.TargetParamRefRef.StringValue;
        using(MyMessageBox oMessageBox = new MyMessageBox(sMessage, "Error", MessageBoxButtons.OK, SystemIcons.Error))
        {
          oMessageBox.ShowDialog();
        }
        return;

      }
      _listParamLabels.Add(oAssignObject);
      _listParamControls.Add(null);
    }  
    
    private void CreateChooseLine(Choose oCH)
    {
      try
      {
        ChooseObject oChooseObject= new ChooseObject(oCH, _helperApplProg);
        oChooseObject.TriggerPanelValueChanged += new Event_PanelValueChanged(PanelValueChangedTriggered);
        // Sizes must be set here before LoadChooseElements, because the nested choose hands them
        // to its own branches while loading.
        oChooseObject.SetControlSizes(_sizeLabel, _sizeControl, _nSpaceBetweenLabels, _nSpaceBetweenControls);
        // The entry is added before loading, so a choose whose loading throws still stays in the
        // lists, possibly with only part of its elements.
        _listParamLabels.Add(oChooseObject);
        _listParamControls.Add(null);
        oChooseObject.LoadChooseElements();
      }
      catch(Exception exp)
      {
        HelperLogging.LogErrorString("CreateChooseLine failed: " + exp.Message + exp.StackTrace);
      }
    }  
    
    private void CreateSeparatorLine(ParameterSeparator oPS)
    {
      string sLanguageLabelText = _helperApplProg.GetLanguageString(oPS.Id.StringValue,
                                                                    oPS.Text.Name, 
                                                                    oPS.Text.StringValue, 
                                                                    true);
      string sLabelText = oPS.TextPrefixUntranslatable.Value + sLanguageLabelText;
      // Separators become label entries with no control, keyed by the separator's own id and with
      // null in place of a generic parameter id.
      LabelObject oSeparatorLabelObject = new LabelObject(_helperApplProg, sLabelText, oPS.Id.StringValue, 
                                                               true, null);
      _listParamLabels.Add(oSeparatorLabelObject);
      _listParamControls.Add(null);
    }

    private void CreateCommObject(ComObjectRefRef oCoRefRef)
    {
      // Both the reference and the comm object it points to are looked up by the same ref-ref id.
      CommObject oCommObject = new CommObject(_helperApplProg, _helperApplProg.GetCommObjectRefFromRefRefId(oCoRefRef.RefId.StringValue), 
                                                               _helperApplProg.GetCommObjectFromRefRefId(oCoRefRef.RefId.StringValue));
      _listCommObjects.Add(oCommObject);
    }

    private void CreateLabelControlLine(ParameterRefRef oPRR)
    {
      try
      {
        ParameterRef_tType oParameterRef = _helperApplProg.GetParameterRefFromRefId(oPRR.RefId.StringValue);
        // An id that resolves to no parameter reference adds no entry and leaves the lists
        // unchanged.
        if(oParameterRef!=null)
        {
          string sLabelText = "";
          GenericParameter oGenericParameter = _helperApplProg.GetParameterFromRef(oParameterRef);
          // Reflects only the reference's own text, even when the label text below comes from the
          // generic parameter.
          bool bText = oParameterRef.Attributes.Text.StringValue.Length > 0;

          // For both prefix and text, a non-empty value on the reference wins over the generic
          // parameter's. With neither, the part is left empty.
          if(oParameterRef.Attributes.TextPrefixUntranslatable.Value.Length > 0)
            sLabelText += oParameterRef.Attributes.TextPrefixUntranslatable.Value;
          else if(oGenericParameter != null && oGenericParameter.TextPrefixUntranslatable.Value.Length > 0)
            sLabelText += oGenericParameter.TextPrefixUntranslatable.Value;

          if(oParameterRef.Attributes.Text.StringValue.Length > 0)
          {
            sLabelText += _helperApplProg.GetLanguageString(oParameterRef.Attributes.Id.StringValue, 
                                                            oParameterRef.Attributes.Text.Name,
                                                            oParameterRef.Attributes.Text.StringValue,
                                                            true);
          }
          else if(oGenericParameter != null && oGenericParameter.Text.StringValue.Length > 0)
          {
            sLabelText += _helperApplProg.GetLanguageString(oGenericParameter.Id, 
                                                            oGenericParameter.Text.Name,
                                                            oGenericParameter.Text.StringValue,
                                                            true);
          }
          LabelObject oLabelObject = new LabelObject(_helperApplProg, 
                                                     sLabelText, oParameterRef.Attributes.Id.StringValue, bText, oGenericParameter != null ? oGenericParameter.Id : null);
          // An access value of 0 on the reference forces the label to invisible. Any other value
          // takes the generic parameter's access, when there is one, not the reference's own.
          if(oParameterRef.Attributes.Access.Value==XmlAttribAccess_tEnum.Access_tEnumeration.einvisible || oGenericParameter != null)
            oLabelObject.Access = oParameterRef.Attributes.Access.Value==XmlAttribAccess_tEnum.Access_tEnumeration.einvisible ? XmlAttribAccess_tEnum.Access_tEnumeration.einvisible : oGenericParameter.Access.Value;
          // The control binds to the parameter instance, so edits write into that instance, and it
          // uses the same label text for itself.
          ParameterInstanceRef_tType oParameterInstance = _helperApplProg.GetInstanceParameterRefFromRefPar(oParameterRef);
          ControlObject oControl = new ControlObject(sLabelText,
                                                     oParameterRef,
                                                     oParameterInstance,
                                                     _helperApplProg);
          
          if(_visibleObject != null && _visibleObject.ParameterRef != null)
            oControl.VisibilityCondition = _visibleObject.ParameterRef.Attributes.Id.Value + " / " +
                                           (_visibleObject.InvertVisibilityCondition ? "!(" : "") + /* invert flag */
                                           _visibleObject.VisibilityCondition + 
                                           (_visibleObject.InvertVisibilityCondition ? ")" : "");     /* invert flag */

          oControl.TriggerPanelValueChanged += new Event_PanelValueChanged(PanelValueChangedTriggered);
          // Label and control are added together so both lists stay index-paired.
          _listParamLabels.Add(oLabelObject);
          _listParamControls.Add(oControl);
        }
      }
      catch(Exception exp)
      {
        HelperLogging.LogErrorString("CreateLabelControlLine failed: " + exp.Message + exp.StackTrace);
      }
    }

    /// <summary>
    /// Places entries from top to bottom, moving both insert points down past each visible line.
    /// The points are passed by reference so the caller and nested chooses continue from where this
    /// left off. A null panel returns 0 without placing anything; every other path also returns 0.
    /// </summary>
    public int ShowElements(ref Panel oPanel, ref Point insertLabel, ref Point insertControl)
    {
      if(oPanel == null)
      {
        return 0;
      }

      // Uses the stored state, not a fresh evaluation, so CheckVisible has to run first for a
      // changed parameter to take effect here.
      bool bIsVisible = IsVisible;
      try
      {
        for(int i=0;i<_listParamControls.Count;i++)
        {
          bool bNewLine = false;
          if(_listParamControls[i]!=null)
          {
            ((ControlObject)_listParamControls[i]).SetLocation = insertControl;
            ((ControlObject)_listParamControls[i]).IsVisible = bIsVisible;
            // Hidden entries set no new line, so they take up no vertical space.
            bNewLine = bIsVisible;
          }

          if(_listParamLabels[i]!=null)
          {
            switch(((PanelBaseObject)_listParamLabels[i]).PanelObjectType)
            {
              case PanelBaseObject.PanelObjectTypeEnum.LabelObject:
                ((LabelObject)_listParamLabels[i]).SetLocation = insertLabel;
                ((LabelObject)_listParamLabels[i]).IsVisible = bIsVisible;
                bNewLine = bIsVisible;
                break;
              case PanelBaseObject.PanelObjectTypeEnum.ChooseObject:
                // A visible nested choose moves the insert points itself through the ref
                // arguments, so this loop does not add a line for it.
                if(bIsVisible)
                {
                  ((ChooseObject)_listParamLabels[i]).ShowElements(ref oPanel, ref insertLabel, ref insertControl);
                }
                else
                {
                  ((ChooseObject)_listParamLabels[i]).HideAllElements();
                }
                break;
              case PanelBaseObject.PanelObjectTypeEnum.AssignObject:
                ((AssignObject)_listParamLabels[i]).IsVisible = bIsVisible;
                break;
              case PanelBaseObject.PanelObjectTypeEnum.ParameterBlockRenameObject:
                ((ParameterBlockRenameObject)_listParamLabels[i]).IsVisible = bIsVisible;
                break;
              default:
                throw new Exception("Unexpected PanelObjectType - " + ((PanelBaseObject)_listParamLabels[i]).PanelObjectType.ToString());
            }
          }

          if(bNewLine)
          {
            // Example: controls 20 high with 4 spacing move insertControl.Y from 10 to 34. The
            // label column moves by its own height and spacing.
            insertControl.Y += _nSpaceBetweenControls + _sizeControl.Height;
            insertLabel.Y += _nSpaceBetweenLabels + _sizeLabel.Height;
          }
        }
      }
      catch(Exception exp)
      {
        HelperLogging.LogErrorString("ShowPageElements failed: " + exp.Message + exp.StackTrace);
      }
      return 0;
    }
  }
}
