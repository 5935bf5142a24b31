/*
 * Turns one Choose into a set of ObjectCollectors, one per When branch, and drives them as a
 * single panel item: it builds them, creates and shows their controls, checks them for errors and
 * gathers their visible communication objects, parameter-block rename objects and
 * control-and-assign objects. The visibility of the whole choose comes from its own list of
 * VisibleObject entries, and when any entry is hidden the collectors and the communication objects
 * it holds are hidden too. SetControlSizes must run before LoadChooseElements, because each
 * collector receives the sizes when it is created. Value-change events from the collectors are
 * raised again through this object's own panel event.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
    internal class ChooseObject : PanelBaseObject
    {
        /// <summary>
        /// VisibleObject entries that gate this choose; all of them must be visible for IsVisible
        /// to be true, and an empty list counts as visible.
        /// </summary>
        private readonly ArrayList _listVisibleObject;

        /// <summary>
        /// helper class for common tasks
        /// </summary>
        private readonly HelperApplicationProgram _helperApplProg;

        /// <summary>
        /// The source choose; its When children become the collectors, and its two attributes are
        /// handed to each of them.
        /// </summary>
        private readonly Choose _oChoose;

        /// <summary>
        /// list of object collectors
        /// each table will be handled by his own object collectors
        /// </summary>
        private readonly ArrayList _listOfObjectCollectors;

        /// <summary>
        /// list of C0 onpage
        /// </summary>
        private readonly ArrayList _listCommObjectsOnPage;

        // sizes of related objects
        private Size _sizeLabel;
        /// <summary>
        /// Label and control sizes and spacing, copied into each collector by LoadChooseElements;
        /// they stay at their zero defaults if SetControlSizes has not been called first.
        /// </summary>
        private Size _sizeControl;
        private Size _sizeSeparatorLabel;

        // helper for calculating the next insert position
        private int _nSpaceBetweenControls;
        private int _nSpaceBetweenLabels;

        /// <summary>
        /// The When branches are turned into collectors by LoadChooseElements.
        /// </summary>
        public ChooseObject(Choose oChoose, HelperApplicationProgram helperApplProg)
            : base(PanelObjectTypeEnum.ChooseObject)
        {
            _oChoose = oChoose;
            _helperApplProg = helperApplProg;
            _listVisibleObject = new ArrayList();
            _listOfObjectCollectors = new ArrayList();
            _listCommObjectsOnPage = new ArrayList();
        }

        public VisibleObject AddVisibleObject
        {
            set { _listVisibleObject.Add(value); }
        }

        public bool IsVisible
        {
            // Returns false at the first hidden VisibleObject, and true when there are no entries.
            get
            {
                for (int i = 0; i < _listVisibleObject.Count; ++i)
                {
                    if (!((VisibleObject) _listVisibleObject[i]).CurrentVisibleState)
                        return false;
                }

                return true;
            }
            // Setting the value writes it into every VisibleObject. Setting false also hides every
            // collector and every held communication object. Setting true leaves the collectors
            // untouched and lets each communication object re-evaluate its own conditions through
            // CheckVisible, so true does not force them to be visible.
            set
            {
                for (int i = 0; i < _listVisibleObject.Count; ++i)
                {
                    ((VisibleObject) _listVisibleObject[i]).CurrentVisibleState = value;
                }

                if (value == false)
                {
                    for (int k = 0; k < _listOfObjectCollectors.Count; ++k)
                    {
                        ((ObjectCollector) _listOfObjectCollectors[k]).IsVisible = false;
                    }
                }
                for (int i = 0; i < _listCommObjectsOnPage.Count; ++i)
                {
                    if (value == false)
                    {
                        ((CommObject) _listCommObjectsOnPage[i]).IsVisible(false);
                    }
                    else
                    {
                        ((CommObject) _listCommObjectsOnPage[i]).CheckVisible();
                    }
                }
            }
        }

        /// <summary>
        /// Builds one ObjectCollector per When child; a null choose does nothing. A non-When child
        /// throws, which stops loading and leaves the collectors created so far in the list.
        /// </summary>
        public void LoadChooseElements()
        {
            if (_oChoose != null)
            {
                string sDefaultTestCondition="";

                // Computed once and shared by all collectors: the ';'-joined tests of all
                // conditional branches, or an empty string when no branch lacks a test.
                CheckForChooseDefaultElementAndGetTheTestCondition(ref sDefaultTestCondition);

                for (int i = 0; i < _oChoose.Count; ++i)
                {
                    if (_oChoose[i].Type != ElementType.When)
                    {
                        throw new Exception("unexpected type " + _oChoose[i].Type.ToString());
                    }

                    When oWhen = (When)_oChoose[i];

                    ObjectCollector oOC = new ObjectCollector(oWhen, sDefaultTestCondition, _oChoose.ParamRefId.StringValue, _oChoose.SearchForActiveReference.Value, _helperApplProg);
                    // Sizes are copied at this point, so values set through SetControlSizes after
                    // this call do not reach collectors that already exist.
                    oOC.SetControlSizes(_sizeLabel, _sizeControl, _nSpaceBetweenLabels, _nSpaceBetweenControls);
                    // The handler is attached before LoadObjects runs, so any event the collector
                    // raises from then on reaches PanelValueChangedTriggered.
                    oOC.TriggerPanelValueChanged += new Event_PanelValueChanged(PanelValueChangedTriggered);
                    _listOfObjectCollectors.Add(oOC);
                    oOC.LoadObjects();
                }
            }
        }

        /// <summary>
        /// Shows the controls of each collector whose CheckVisible returns true, and only when the
        /// choose itself is visible. The insert points are passed by ref through every collector,
        /// so a position moved by one collector is where the next one starts. Errors are logged and
        /// swallowed, and the result is always 0.
        /// </summary>
        public int ShowElements(ref Panel oPanel, ref Point insertLabel, ref Point insertControl)
        {
            try
            {
                if (IsVisible == true)
                {
                    // show all elements of this package
                    for (int iCount = 0; iCount < _listOfObjectCollectors.Count; ++iCount)
                    {
                        if (((ObjectCollector)_listOfObjectCollectors[iCount]).CheckVisible() == true)
                        {
                            ((ObjectCollector) _listOfObjectCollectors[iCount]).ShowElements(ref oPanel,
                                                                                             ref insertLabel,
                                                                                             ref insertControl);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XmlLib.HelperLogging.LogErrorString("ShowPageElements failed: " + ex.Message + ex.StackTrace);
            }

            return 0;
        }

        /// <summary>
        /// Creates controls for all collectors whatever their visibility. A null panel returns at
        /// once, and an exception in one collector is logged and skips the remaining ones.
        /// </summary>
        public void CreateWindowElements(ref Panel oPanel, Size oSizeControl, Size oSizeLabel, Control selectOnLabelClick)
        {
            if (oPanel == null)
                return;

            try
            {
                // create all objects
                for (int iCount = 0; iCount < _listOfObjectCollectors.Count; ++iCount)
                {
                    ((ObjectCollector)_listOfObjectCollectors[iCount]).CreateWindowElements(ref oPanel, oSizeControl, oSizeLabel, selectOnLabelClick);
                }
            }
            catch (Exception ex)
            {
                XmlLib.HelperLogging.LogErrorString("CreateWindowElements failed: " + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Stores the sizes for collectors created later. The separator label takes the label
        /// height and the combined width; for example, a 120x20 label and a 200x22 control give
        /// 320x20.
        /// </summary>
        public void SetControlSizes(Size sizeLabel, Size sizeControl, int nSpaceLabel, int nSpaceControl)
        {
            _sizeLabel = sizeLabel;
            _sizeControl = sizeControl;
            _nSpaceBetweenControls = nSpaceControl;
            _nSpaceBetweenLabels = nSpaceLabel;

            _sizeSeparatorLabel.Height = _sizeLabel.Height;
            _sizeSeparatorLabel.Width = _sizeLabel.Width + _sizeControl.Width;
        }

        /// <summary>
        /// True as soon as any collector reports an error; with no collectors it is false.
        /// </summary>
        public bool IsError()
        {
            for (int i = 0; i < _listOfObjectCollectors.Count; ++i)
            {
                if (((ObjectCollector) _listOfObjectCollectors[i]).IsError() == true)
                {
                    return  true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check if current element is visible and update all other elements
        /// </summary>
        /// <returns>true = is visible false = isn't visible</returns>
        public bool CheckVisible()
        {
            // Starts as visible, so an empty VisibleObject list yields true.
            bool bVisible = true;

            try
            {
                // Every condition is re-evaluated even after a hidden one is found, so the state
                // of each VisibleObject is refreshed and not only the first failing one.
                for (int i = 0; i < _listVisibleObject.Count; ++i)
                {
                    VisibleObject oVO = ((VisibleObject) _listVisibleObject[i]);
                    oVO.CheckVisibilityCondition();

                    if (oVO.CurrentVisibleState == false)
                    {
                        bVisible = false;
                    }
                }

                // A hidden choose forces every collector to be hidden; a visible one lets each
                // collector decide through its own CheckVisible.
                for (int i = 0; i < _listOfObjectCollectors.Count; ++i)
                {
                    if (bVisible == false)
                    {
                        ((ObjectCollector) _listOfObjectCollectors[i]).IsVisible = false;
                    }
                    else
                    {
                        ((ObjectCollector) _listOfObjectCollectors[i]).CheckVisible();
                    }
                }

            
                for (int i = 0; i < _listCommObjectsOnPage.Count; ++i)
                {
                    if (bVisible == false)
                    {
                        ((CommObject) _listCommObjectsOnPage[i]).IsVisible(false);
                    }
                    else
                    {
                        ((CommObject) _listCommObjectsOnPage[i]).CheckVisible();
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the value computed so far is returned, and the remaining
                // collectors and objects are not updated.
                XmlLib.HelperLogging.LogErrorString("CheckVisible failed: " + ex.Message + ex.StackTrace);
            }

            return bVisible;
        }

        public void HideAllElements()
        {
        }

        /// <summary>
        /// Get all Co's that are visible
        /// </summary>
        public void GetAllVisibleCOs(ArrayList alVisibileObjects)
        {
            // A hidden choose adds nothing, not even from collectors whose own state is visible.
            if (IsVisible == false)
                return;

            for (int i = 0; i < _listCommObjectsOnPage.Count; ++i)
            {
                if (((CommObject)_listCommObjectsOnPage[i]).IsVisible())
                {
                    // A communication object already in the list is not added again; instead the
                    // choose's parameter reference and the object's name and number are logged.
                    if (_helperApplProg.IsCoInList(alVisibileObjects, (CommObject) _listCommObjectsOnPage[i]))
                    {
                        // if this ComObject is also in list -> print a warning
                        XmlLib.HelperLogging.LogErrorString("GetAllVisibleCOs - ChooseRefId = " + _oChoose.ParamRefId.ToString());
                        XmlLib.HelperLogging.LogErrorString("Warning: ComObject is visible more than one time!" + ((CommObject)_listCommObjectsOnPage[i]).Name + " (" + ((CommObject)_listCommObjectsOnPage[i]).Number + ")");
                    }
                    else
                    {
                        alVisibileObjects.Add(_listCommObjectsOnPage[i]);
                    }
                }
            }

            // serch in all object collectors for Co's
            for (int i = 0; i < _listOfObjectCollectors.Count; ++i)
            {
                ((ObjectCollector) _listOfObjectCollectors[i]).GetAllVisibleCOs(alVisibileObjects);
            }
        }

        /// <summary>
        /// Only a visible choose passes the list on, and it is handed to every collector in turn.
        /// </summary>
        public void GetAllVisibleControlAndAssignObjects(ArrayList alVisibileControlObjects)
        {
            if (IsVisible == false)
                return;

            for (int i = 0; i < _listOfObjectCollectors.Count; ++i)
            {
                ((ObjectCollector) _listOfObjectCollectors[i]).GetAllVisibleControlAndAssignObjects(alVisibileControlObjects);
            }
        }

        public void GetAllVisibleParameterBlockRenameObjects(ArrayList alParameterBlockRenameObjects)
        {
            if (IsVisible == false)
                return;

            for (int i = 0; i < _listOfObjectCollectors.Count; ++i)
            {
                ((ObjectCollector)_listOfObjectCollectors[i]).GetAllVisibleParameterBlockRenameObjects(alParameterBlockRenameObjects);
            }
        }

        /// <summary>
        /// Checks for default test condition and return combined test condition if exists
        /// </summary>
        /// <param name="sDefaultTestCondition">combined test condition</param>
        /// <returns>default element exists: true; otself: false</returns>
        public bool CheckForChooseDefaultElementAndGetTheTestCondition(ref string sDefaultTestCondition)
        {
            // Walks all When children. A branch with an empty test marks a default, and every
            // other test is appended with ';' between tests. For the tests "1", "" and "2" the
            // string becomes "1;2" and true is returned. With only the tests "1" and "2" the
            // string is reset to empty and false is returned. Several empty tests count the same
            // as one.
            bool defealtElementExists = false;
            sDefaultTestCondition = "";

            for (int i = 0; i < _oChoose.Count; ++i)
            {
                // Any non-When child throws and leaves sDefaultTestCondition partly built.
                if (_oChoose[i].Type != ElementType.When)
                {
                    throw new Exception("unexpected type " + _oChoose[i].Type.ToString());
                }

                When oWhen = (When)_oChoose[i];

                string sTestCondition = oWhen.Test.StringValue;

                if (sTestCondition.Length == 0)
                {
                    defealtElementExists = true;
                }
                else
                {
                    if (sDefaultTestCondition.Length == 0)
                    {
                        sDefaultTestCondition += sTestCondition;
                    }
                    else
                    {
                        sDefaultTestCondition += ";" + sTestCondition;
                    }
                }
            }

            if (defealtElementExists == true)
            {
                return true;
            }
            else
            {
                sDefaultTestCondition = "";
                return false;
            }
        }

        /// <summary>
        /// Handler for the value-change event of every collector; it raises the event again as this
        /// object's own.
        /// </summary>
        public void PanelValueChangedTriggered()
        {
            TriggerPanelValueChangedEvent();
        }

        /// <summary>
        /// Passes the clipboard settings on to every collector.
        /// </summary>
        public void SetCopyToolTipIntoClipboard(bool bCopyToolTip, bool bCopyRefId)
        {
            for (int i = 0; i < _listOfObjectCollectors.Count; ++i)
            {
                ((ObjectCollector) _listOfObjectCollectors[i]).SetCopyToolTipIntoClipboard(bCopyToolTip, bCopyRefId);
            }
        }

        /// <summary>
        /// Disposes the controls of every collector; the collectors themselves stay in the list.
        /// </summary>
        public void DisposeAllControls()
        {
            for (int i = 0; i < _listOfObjectCollectors.Count; ++i)
            {
                ((ObjectCollector) _listOfObjectCollectors[i]).DisposeAllControls();
            }
        }        
    }
}
