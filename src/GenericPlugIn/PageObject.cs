/*
 * Builds one settings page of the plug-in UI from a ParameterBlock and shows it on a private Panel
 * copied from a template panel. LoadPage walks the block's elements and turns each line into an
 * entry in two index-aligned lists: a label-side object (label, separator, choose or assign) and a
 * ControlObject or null. Comm objects go into a third list. ShowPage creates window elements the
 * first time after a load and then stacks the visible lines from the start points given by
 * SetControlSizes. Page visibility is the AND of the VisibleObjects added through
 * AddVisibleObject, and value changes from every child are forwarded through
 * PanelValueChangedTriggered. LinkParameterBlock and SetControlSizes must be called before
 * LoadPage, and LoadPage before ShowPage.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using XmlLib;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
	/////////////////////////////////////////////////////////////////////////////// 
	/// <summary> 
	/// This class implements the handling of a generic plugin page
	/// </summary> 
	/////////////////////////////////////////////////////////////////////////////// 
	public class PageObject : PanelBaseObject
	{
		//////////////////////////////////////////////////////////////////////////
		#region Variables
		//////////////////////////////////////////////////////////////////////////

		private ParameterBlock _oParameterBlock;
		/// <summary>
		/// Page panel made by CreateNewPanelObject; stays null when no template was given, and
		/// every window operation then skips it.
		/// </summary>
		private Panel _oMyPanel;
		/// <summary>
		/// Zero-size, borderless, read-only text box whose text colour equals the panel background;
		/// MyPanelMouseClick moves it to the clicked height and focuses it, and it is also handed
		/// to labels and chooses.
		/// </summary>
		private System.Windows.Forms.TextBox _tbForScrollingSelection;

		/// <summary>
		/// Page visibility conditions; the page counts as visible only when all of them are
		/// currently true, so an empty list means always visible.
		/// </summary>
		private readonly ArrayList _listVisibleObject;
		private readonly HelperApplicationProgram _helperApplProg;

		/// <summary>
		/// list of all control objects or assign objects on this ParameterBlock
		/// </summary>
		private ArrayList _listParamControlsOnPage;

		/// <summary>
		/// list of labels or chooses on this parameter block
		/// </summary>
		private ArrayList _listParamLabelsOnPage;

		/// <summary>
		/// list of all commobjects on this ParameterBlock
		/// </summary>
		private ArrayList _listCommObjectsOnPage;

		/// <summary>
		/// Layout origins; ShowPage copies them into the running insert points before every layout
		/// pass.
		/// </summary>
		private System.Drawing.Point _pointToInsertLabelStart;
		private System.Drawing.Point _pointToInsertControlStart;

		/// <summary>
		/// Running insert points, advanced per visible line and passed by ref into choose objects
		/// so they can advance them too.
		/// </summary>
		private System.Drawing.Point _pointToInsertLabel;
		private System.Drawing.Point _pointToInsertControl;
		
		/// <summary>
		/// The separator size spans both columns; see SetControlSizes.
		/// </summary>
		private System.Drawing.Size _sizeLabel;
		private System.Drawing.Size _sizeControl;
		private System.Drawing.Size _sizeSeparatorLabel;

		/// <summary>
		/// space between controls
		/// </summary>
		private int _nSpaceBetweenControls;

		/// <summary>
		/// space between labels
		/// </summary>
		private int _nSpaceBetweenLabels;

		/// <summary>
		/// Set once window elements exist for the current load; a reload clears it so ShowPage
		/// builds them again on the new panel.
		/// </summary>
		private bool _bControlsCreated;

		/// <summary>
		/// Becomes true after the first LoadPage with a linked block, so that later LoadPage calls
		/// tear the page down before rebuilding.
		/// </summary>
		private bool _bPageLoaded;

		private string _sPageTextOverwrite;	// Replaces the page text

		//////////////////////////////////////////////////////////////////////////
		#endregion Variables
		//////////////////////////////////////////////////////////////////////////
		
		//////////////////////////////////////////////////////////////////////////
		#region Methods
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// oDefPanel is the template whose look the page's own panel copies; without it (null) the
		/// page has no window elements.
		/// </summary>
		public PageObject(HelperApplicationProgram helperApplProg, Panel oDefPanel)
			: base(PanelObjectTypeEnum.PageObject)
		{
			// The lists are created before the panel, so every method can index them even if
			// nothing is loaded.
			_helperApplProg = helperApplProg;
			_listVisibleObject = new ArrayList();
			_listParamControlsOnPage = new ArrayList();
			_listParamLabelsOnPage = new ArrayList();
			_listCommObjectsOnPage = new ArrayList();
			_sPageTextOverwrite = "";
			// With a null template no panel is created, and the page runs without window elements.
			CreateNewPanelObject(oDefPanel);
		}

		/// <summary>
		/// Same text as the page header; empty until a block is linked.
		/// </summary>
		public override string ToString()
		{
			return GetPageText();
		}


		/// <summary>
		/// Empty means no override; any non-empty value is returned by GetPageText as is, without
		/// prefix or translation.
		/// </summary>
		public string PageTextOverwrite
		{
			set { _sPageTextOverwrite = value;	}
			get { return _sPageTextOverwrite; }
		}

		// returns the PageId
		public string PageId
		{
			// Needs a linked block; with none the property access throws.
			get
			{
				return _oParameterBlock.Id.StringValue;
			}
		}

		public bool AccessInvisible
		{ 
			get 
			{
				// True only for einvisible; every other access value counts as not invisible.
				if (_oParameterBlock.Access.Value != XmlAttribAccess_tEnum.Access_tEnumeration.einvisible)
					return false;
				return true;
			}
		}

		public void LinkParameterBlock(ParameterBlock oPB)
		{
			_oParameterBlock = oPB;
			// The panel name set here is carried over to the replacement panel when LoadPage
			// rebuilds the page.
			if (_oMyPanel != null)
				_oMyPanel.Name = GetPageText();
		}

		public void AddVisibleObject(VisibleObject oVO)
		{
			_listVisibleObject.Add(oVO);
		}

		/// <summary>
		/// Subscribed to TriggerPanelValueChanged of every assign, choose and control object on the
		/// page, so any child change raises this page's own event.
		/// </summary>
		public void PanelValueChangedTriggered()
		{
			TriggerPanelValueChangedEvent();	// Delegate triggern
		}

		// link parameters to the labels and controls
		public void LoadPage()
		{
			// The panel stays hidden while it is being rebuilt; ShowPage makes it visible again.
			if (_oMyPanel != null)
				_oMyPanel.Visible = false;
			// Without a linked block nothing is loaded and _bPageLoaded stays false.
			if (_oParameterBlock != null)
			{
				// Reload path: a new panel is cloned from the current one so that it gets the same
				// parent, size and dock, before the old panel and its children are disposed.
				if (_bPageLoaded)	// lösche alle Objekte
				{
					Panel oOldPanel = _oMyPanel;
					CreateNewPanelObject(oOldPanel);
					Panel oNewPanel = _oMyPanel;
					// DisposeAllControls works on _oMyPanel, so the old panel is put back for the
					// call and the new one is installed after it; the old scrolling text box goes
					// away with the old panel.
					_oMyPanel = oOldPanel;
					DisposeAllControls();
					_oMyPanel = oNewPanel;
					if (_oMyPanel != null)
					{
						// The copied name keeps the rebuilt panel identified by the page text
						// without calling LinkParameterBlock again.
						_oMyPanel.Name = oOldPanel.Name;
						_oMyPanel.Visible = false;
					}
					// Forces ShowPage to create window elements on the new panel; the lists are
					// new, empty ones.
					_bControlsCreated = false;
					_listParamControlsOnPage = new ArrayList();
					_listParamLabelsOnPage = new ArrayList();
					_listCommObjectsOnPage = new ArrayList();
				}	

				// One try around the whole loop: the first element that throws stops the rest of
				// the page, the error is only logged, and the page is still marked as loaded.
				try
				{
					// Elements are handled in block order, which becomes the display order of the
					// lines.
					for (int i = 0; i < _oParameterBlock.Count; i++)
					{
						switch(_oParameterBlock[i].Type)
						{
							case ElementType.ParameterSeparator :
								CreateSeparatorLine((ParameterSeparator)(_oParameterBlock[i]));
								break;

							case ElementType.ParameterRefRef :
								CreateLabelControlLine((ParameterRefRef)_oParameterBlock[i]);
								break;
						
							case ElementType.ComObjectRefRef :
								CreateCommObject((ComObjectRefRef)_oParameterBlock[i]);
								break;

							case ElementType.Assign :
								Assign oAS = (Assign)_oParameterBlock[i];
								AssignValue(oAS.TargetParamRefRef.StringValue, oAS.SourceParamRefRef.StringValue, oAS.Value.StringValue);
								break;

							case ElementType.Choose :
								CreateChooseLine((Choose)_oParameterBlock[i]);
								break;

							default:
								// An unknown element type ends loading at that element through the
								// catch below.
								throw new Exception("unexpected type " + _oParameterBlock[i].Type.ToString());
						}
					}
				}
					
				catch (Exception ex)
				{
					HelperLogging.LogErrorString("LoadPage failed: " + ex.Message + ex.StackTrace);
				}
				// Set even after a failed load, so the next LoadPage goes through the reload path.
				_bPageLoaded = true;
			}
		}

		// get control sizes from the application
		public void SetControlSizes(System.Drawing.Point insertLabel, System.Drawing.Point insertControl, System.Drawing.Size sizeLabel, System.Drawing.Size sizeControl, int nSpaceLabel, int nSpaceControl)
		{
			// Start and running points are both set here, so a layout run before any ShowPage
			// already starts at the origins.
			_pointToInsertLabelStart = insertLabel;
			_pointToInsertControlStart = insertControl;

			_pointToInsertLabel = insertLabel;
			_pointToInsertControl = insertControl;
		
			_sizeLabel = sizeLabel;
			_sizeControl = sizeControl;

			_nSpaceBetweenControls = nSpaceControl;
			_nSpaceBetweenLabels = nSpaceLabel;

			// The separator spans both columns, e.g. label 200x20 and control 150x20 give 350x20.
			_sizeSeparatorLabel.Height =  _sizeLabel.Height;
			_sizeSeparatorLabel.Width = _sizeLabel.Width +  _sizeControl.Width ;
		}

		/// <summary>
		/// Reads each condition's cached state without re-evaluating it; CheckPageVisible refreshes
		/// those states.
		/// </summary>
		public bool IsVisible()
		{
			for (int i = 0; i < _listVisibleObject.Count; i++)
			{
				if (!((VisibleObject)_listVisibleObject[i]).CurrentVisibleState)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Stops at the first control or choose that reports an error; labels, separators and
		/// assigns are not checked.
		/// </summary>
		public bool IsError()
		{
			for (int i = 0; i < _listParamControlsOnPage.Count; i++)
			{
				if (_listParamControlsOnPage[i] != null)
				{
					if (((ControlObject)_listParamControlsOnPage[i]).IsError())
						return true;
				}

				// The label list is indexed by the control loop's counter, which works only
				// because both lists always grow together.
				if(((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType == PanelObjectTypeEnum.ChooseObject)
				{
					if (((ChooseObject)(_listParamLabelsOnPage[i])).IsError())
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Re-evaluates the page conditions, then pushes the result down: a hidden page hides every
		/// child, while a visible page shows labels, controls and assigns and lets chooses and comm
		/// objects evaluate their own conditions.
		/// </summary>
		public bool CheckVisible()
		{
			bool bTmpVisible = CheckPageVisible();	

			try
			{
				for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
				{
					if(_listParamControlsOnPage[i] != null)
						((ControlObject)_listParamControlsOnPage[i]).IsVisible = bTmpVisible;

					switch (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType)
					{
						case PanelObjectTypeEnum.LabelObject :
							((LabelObject)(_listParamLabelsOnPage[i])).IsVisible = bTmpVisible;
							break;

						case PanelObjectTypeEnum.ChooseObject :
							// A choose on a visible page may still be hidden by its own condition.
							if (bTmpVisible)
								((ChooseObject)_listParamLabelsOnPage[i]).CheckVisible();
							else
								((ChooseObject)_listParamLabelsOnPage[i]).IsVisible = false;
							break;

						case PanelObjectTypeEnum.AssignObject :
							((AssignObject)_listParamLabelsOnPage[i]).IsVisible = bTmpVisible;
							break;
					}
				}

				for (int i = 0; i < _listCommObjectsOnPage.Count; i++)
				{
					if (bTmpVisible)
						((CommObject)_listCommObjectsOnPage[i]).CheckVisible();
					else
						((CommObject)_listCommObjectsOnPage[i]).IsVisible(false);
				}
			}
			catch (Exception ex)
			{
				// On failure the remaining children keep their old visibility, but the page result
				// is still returned.
				HelperLogging.LogErrorString("CheckVisible failed: " + ex.Message + ex.StackTrace);
			}
			return bTmpVisible;
		}

		// check all available VisibleConditions
		// alle VConditions müssen erfüllt sein
		public bool CheckPageVisible()
		{
			// All conditions are evaluated even after one is false, so that each
			// CurrentVisibleState is up to date for later IsVisible calls.
			bool bVisible = true;

			for (int i = 0; i< _listVisibleObject.Count; i++)
			{
				VisibleObject oVO = (VisibleObject)_listVisibleObject[i];
			
				oVO.CheckVisibilityCondition();

				if (!oVO.CurrentVisibleState)
				{
					bVisible = false;
				}
			}
			return bVisible;
		}

		// get page (ParameterBlock) tooltip text if available
		// else ParamterBlock Name attribute
		public string GetPageText()
		{
			if (_oParameterBlock != null)
			{
				// The override wins whenever it is non-empty.
				if (PageTextOverwrite.Length <= 0)
				{
					// Untranslatable prefix plus translated block text, e.g. prefix "1. " and text
					// "General" give "1. General".
					string sPageText = _oParameterBlock.TextPrefixUntranslatable.Value;
					sPageText += _helperApplProg.GetLanguageString(_oParameterBlock.Id.StringValue, _oParameterBlock.Text.Name, _oParameterBlock.Text.StringValue, true);
					return sPageText;
				}
				else
				{
					return PageTextOverwrite;
				}
			}
			return "";
		}

		/// <summary>
		/// Only choose objects contribute; plain lines, separators and assigns add nothing to the
		/// caller's list.
		/// </summary>
		public void GetAllVisibleParameterBlockRenameObjects(ArrayList alParameterBlockRenameObjects)
		{
			for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
			{
				if (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType == PanelObjectTypeEnum.ChooseObject)
				{
					((ChooseObject)_listParamLabelsOnPage[i]).GetAllVisibleParameterBlockRenameObjects(alParameterBlockRenameObjects);
				}	
			}
		}

		/// <summary>
		/// Always returns 0; errors during layout are logged and the panel is still shown.
		/// </summary>
		public int ShowPage(ref Label oHeaderLabel)
		{
			oHeaderLabel.Text = GetPageText();
			
			// Window elements are built lazily on the first show after each load.
			if (!_bControlsCreated)
			{
				CreateWindowElements();
				_bControlsCreated = true;
			}	
			try
			{
				// The panel is scrolled to the top while child locations are set, so the locations
				// are measured from the unscrolled origin, and the old position is restored
				// afterwards.
				Point pointLast = new Point(0,0);
				if (_oMyPanel != null)
				{
					// Position merken, und die zu zeigenden Controls an den Anfang des Panels setzen 
					Point pointAutoScrollPos = _oMyPanel.AutoScrollPosition;
					Point pointTopPos = new Point(0,0);
					_oMyPanel.AutoScrollPosition = pointTopPos;
					pointLast.X = pointAutoScrollPos.X;
					// AutoScrollPosition is read back as negative offsets but set with positive
					// values, hence the sign change on Y.
					pointLast.Y = -pointAutoScrollPos.Y;
				}

				// Every layout starts again from the origins, so repeated ShowPage calls do not
				// drift downwards.
				_pointToInsertLabel = _pointToInsertLabelStart;
				_pointToInsertControl = _pointToInsertControlStart;
				
				// Uses the cached condition states from the last CheckVisible or CheckPageVisible
				// run.
				bool bTmpVisible = IsVisible();
				
				for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
				{
					// A line takes vertical space only if its control or label is shown; assigns
					// never take space, and chooses move the points themselves.
					bool bLineVisible = false;
			
					if(_listParamControlsOnPage[i] != null)
					{ 
						// labels und controls auf dem Panel verteilen
						((ControlObject)_listParamControlsOnPage[i]).IsVisible = bTmpVisible;

						if (bTmpVisible)
						{
							bLineVisible = true;
							((ControlObject)_listParamControlsOnPage[i]).SetLocation = _pointToInsertControl;
						}
					}

					if (_listParamLabelsOnPage[i] != null)
					{ 
						switch (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType)
						{
							case PanelObjectTypeEnum.LabelObject :
								((LabelObject)_listParamLabelsOnPage[i]).IsVisible = bTmpVisible;
								if (bTmpVisible)
								{
									bLineVisible = true;
									((LabelObject)_listParamLabelsOnPage[i]).SetLocation = _pointToInsertLabel;
								}
								break;

							// The choose positions its own elements on the panel and advances both
							// insert points by ref.
							case PanelObjectTypeEnum.ChooseObject :
								((ChooseObject)_listParamLabelsOnPage[i]).ShowElements(ref _oMyPanel,ref _pointToInsertLabel, ref _pointToInsertControl);
								break;

							case PanelObjectTypeEnum.AssignObject :
								((AssignObject)_listParamLabelsOnPage[i]).IsVisible = bTmpVisible;
								break;

							default:
								// An unexpected object aborts the layout of the remaining lines
								// through the catch below.
								throw new Exception("Unexpected PanelObjectType - " + ((PanelBaseObject)_listParamLabelsOnPage[i]).PanelObjectType.ToString());
						}
					}
					
					if (bLineVisible)
					{
						// Y koordinaten anpassen
						_pointToInsertControl.Y += _nSpaceBetweenControls + _sizeControl.Height;
						// The columns advance separately, e.g. control height 20 plus spacing 5
						// moves the control point by 25 while the label point moves by its own
						// height plus spacing.
						_pointToInsertLabel.Y += _nSpaceBetweenLabels + _sizeLabel.Height;
					}
				}
				if (_oMyPanel != null)
				{
					// Position wiederherstellen
					_oMyPanel.AutoScrollPosition = pointLast;
				}
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("ShowElements failed: " + ex.Message + ex.StackTrace);
			}
			// Shown even after a failed layout.
			if (_oMyPanel != null)
				_oMyPanel.Visible = true;
			return 0;
		}


		// Wenn die Seite mit rechtsklick angeklickt wurde
		// Dann Daten in das Clipboard übernehmen
		public void SetCopyToolTipIntoClipboard(bool bCopyToolTip, bool bCopyRefId)
		{
			// Sets the clipboard flags on controls, labels and chooses; assigns and comm objects
			// are left as they are.
			for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
			{
				if(_listParamControlsOnPage[i] != null)
				{
					((ControlObject)_listParamControlsOnPage[i]).CopyToolTipIntoClipboard = bCopyToolTip;
					((ControlObject)_listParamControlsOnPage[i]).CopyRefIdClipboard = bCopyRefId;
				}	

				// Separators are LabelObjects, so they get the flags as well.
				switch (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType)
				{
					case PanelObjectTypeEnum.ChooseObject :
						((ChooseObject)_listParamLabelsOnPage[i]).SetCopyToolTipIntoClipboard(bCopyToolTip, bCopyRefId);
						break;
					case PanelObjectTypeEnum.LabelObject :
						((LabelObject)_listParamLabelsOnPage[i]).CopyToolTipIntoClipboard = bCopyToolTip;
						((LabelObject)_listParamLabelsOnPage[i]).CopyRefIdClipboard = bCopyRefId;
						break;
				}
			}
		}

		// remove all controls from panel
		public void DisposeAllControls()
		{
			// Für die Speedoptimierung!
			// Alles unsichtbar
			if (_oMyPanel != null)
				_oMyPanel.Visible = false;

			// Controlobjects
			for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
			{
				// Each child's window elements are disposed first, then the panel itself, and last
				// both line lists and the comm-object list are emptied.
				if(_listParamControlsOnPage[i] != null)
					((ControlObject)_listParamControlsOnPage[i]).DisposeAllControls();

				switch (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType)
				{
					case PanelObjectTypeEnum.LabelObject :
						((LabelObject)_listParamLabelsOnPage[i]).DisposeAllControls();
						break;
					case PanelObjectTypeEnum.ChooseObject :
						((ChooseObject)_listParamLabelsOnPage[i]).DisposeAllControls();
						break;
				}
			}

			// if panel exists then remove all controls
			if (_oMyPanel != null)
				_oMyPanel.Dispose();

			// After this the page has no lines; LoadPage refills the lists, and the reload path in
			// LoadPage also installs a new panel.
			_listParamControlsOnPage.Clear();
			_listParamLabelsOnPage.Clear();

			// commObjects
			_listCommObjectsOnPage.Clear();
		}

		public void HideAllElements()
		{
			if(_oMyPanel!=null)
				_oMyPanel.Visible = false;
		}

		// generates a list with all visible commObjects
		public void GetAllVisibleCOs(ArrayList alVisibileObjects)
		{
			// Visible comm objects are added to the caller's list only if IsCoInList does not find
			// them there yet; duplicates are logged instead, which also catches objects already
			// collected from other pages.
			for (int i = 0; i < _listCommObjectsOnPage.Count; i++)
			{
				if (((CommObject)_listCommObjectsOnPage[i]).IsVisible())
				{
					if (_helperApplProg.IsCoInList(alVisibileObjects,(CommObject)_listCommObjectsOnPage[i]))
					{
						HelperLogging.LogErrorString("GetAllVisibleCOs - Page = " + GetPageText());
						HelperLogging.LogErrorString("Warning: ComObject is visible more than one time!" + ((CommObject)_listCommObjectsOnPage[i]).Name + " (" + ((CommObject)_listCommObjectsOnPage[i]).Number + ")");
					}
					else
						alVisibileObjects.Add((CommObject)_listCommObjectsOnPage[i]);
				}
			}

			// Chooses then add their own visible comm objects to the same list.
			for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
			{
				if (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType == PanelObjectTypeEnum.ChooseObject)
				{
					((ChooseObject)_listParamLabelsOnPage[i]).GetAllVisibleCOs(alVisibileObjects);
				}	
			}
		}

		// return only Controlobjects!!
		// gemischte List auch von Chooseobject
		public void GetAllVisibleControlAndAssignObjects(ArrayList alVisibileControlObjects)
		{
			// Collects visible ControlObjects and visible AssignObjects into one mixed list,
			// recursing into chooses; for lines that have a control, the label-side entry is not
			// looked at.
			for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
			{
				// normale Steuerelemente
				if(_listParamControlsOnPage[i] != null)
				{
					// Relies on the visibility set by the last CheckVisible or ShowPage call.
					if (((ControlObject)_listParamControlsOnPage[i]).IsVisible)
					{
						//liste mit allen steuerelementen generieren
						alVisibileControlObjects.Add((ControlObject)_listParamControlsOnPage[i]);
					}
				}
				else
				{
					// weitersuchen -> Choose
					switch (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType)
					{
						case PanelObjectTypeEnum.ChooseObject :
							((ChooseObject)_listParamLabelsOnPage[i]).GetAllVisibleControlAndAssignObjects(alVisibileControlObjects);
							break;

						// Assigns appear in the result only while they are visible.
						case PanelObjectTypeEnum.AssignObject :
							if (((AssignObject)_listParamLabelsOnPage[i]).IsVisible)
							{
								// add assignobjects
								alVisibileControlObjects.Add((AssignObject)_listParamLabelsOnPage[i]);
							}
							break;
					}
				}
			}
		}

		/// <summary>
		/// Does nothing for a null template, which leaves _oMyPanel and the scrolling text box
		/// unchanged.
		/// </summary>
		private void CreateNewPanelObject(Panel oDefPanel)
		{
			if(oDefPanel != null)
			{
				_oMyPanel = new Panel();

				// copy attributes from default panel
				_oMyPanel.BorderStyle = oDefPanel.BorderStyle;
				_oMyPanel.AutoScroll = oDefPanel.AutoScroll;
				_oMyPanel.Dock = oDefPanel.Dock;
				_oMyPanel.Anchor = oDefPanel.Anchor;
				_oMyPanel.Location = oDefPanel.Location;
				_oMyPanel.TabStop  = oDefPanel.TabStop ;
				_oMyPanel.TabIndex = 	oDefPanel.TabIndex;
				// Setting Parent adds the new panel to the template's container.
				_oMyPanel.Parent = 	oDefPanel.Parent;
				_oMyPanel.Size = oDefPanel.Size;
				
				// für das Selektieren des Panels
				_oMyPanel.MouseDown += new MouseEventHandler(this.MyPanelMouseClick);

				// Helper text box: no border, text in the background colour, zero size and sent to
				// the back, so it is not seen, yet it can still take focus.
				_tbForScrollingSelection = new System.Windows.Forms.TextBox();
				_tbForScrollingSelection.BorderStyle = BorderStyle.None;
				_tbForScrollingSelection.BackColor =	_oMyPanel.BackColor;
				_tbForScrollingSelection.ForeColor =	_oMyPanel.BackColor;
				_tbForScrollingSelection.Cursor = _oMyPanel.Cursor;
				_tbForScrollingSelection.Enabled = true;
				_tbForScrollingSelection.ReadOnly = true;
				_tbForScrollingSelection.Multiline = false;
				_tbForScrollingSelection.AutoSize = false;
				_tbForScrollingSelection.Location = new System.Drawing.Point(0, 0);
				_tbForScrollingSelection.Size = new System.Drawing.Size(0, 0);
				_tbForScrollingSelection.TabStop = true;
				_tbForScrollingSelection.TabIndex = 0;
				_oMyPanel.Controls.Add(_tbForScrollingSelection);
				_tbForScrollingSelection.SendToBack();
			}
		}

		public void MyPanelMouseClick(object sender, MouseEventArgs e)
		{
			if (_tbForScrollingSelection == null)
				return;

			_tbForScrollingSelection.Location = new System.Drawing.Point(_tbForScrollingSelection.Location.X, e.Y);
			// Focus goes to a child of this page's panel at the height of the click; X stays at
			// its old value.
			_tbForScrollingSelection.Focus();
		}

		/// <summary>
		/// The lines' window elements are created on the page panel: controls with the control
		/// size, labels with the label size and the scrolling text box, chooses with both; assigns
		/// and comm objects get none here.
		/// </summary>
		private void CreateWindowElements()
		{
			// Without a panel nothing is created, although ShowPage still marks the controls as
			// created.
			if (_oMyPanel == null)
				return;

			try
			{
				// The first child that throws stops creation for the rest of the lines; the error
				// is logged.
				for (int i = 0 ; i < _listParamControlsOnPage.Count; i++)
				{
					// normales einzelnes Control
					if(_listParamControlsOnPage[i] != null)
					{ 
						((ControlObject)_listParamControlsOnPage[i]).CreateWindowElement(ref _oMyPanel, _sizeControl);
					}

					switch (((PanelBaseObject)(_listParamLabelsOnPage[i])).PanelObjectType)
					{
						case PanelObjectTypeEnum.LabelObject :
							((LabelObject)_listParamLabelsOnPage[i]).CreateWindowElement(ref _oMyPanel, _sizeLabel, _tbForScrollingSelection);
							break;
						case PanelObjectTypeEnum.ChooseObject:
							((ChooseObject)_listParamLabelsOnPage[i]).CreateWindowElements(ref _oMyPanel, _sizeControl, _sizeLabel, _tbForScrollingSelection);
							break;
					}					
				}
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("CreateWindowElements failed: " + ex.Message + ex.StackTrace);
			}
		}

		// create and assign assignobjects (default values) - maybe user not visible 
		private void AssignValue(string sTargetRefRefId, string sSourceRefRefId, string sSourceValue)
		{
			// The target parameter instance is resolved through its reference id.
			ParameterInstanceRef_tType oTarget = _helperApplProg.GetInstanceParameterRefFromRefPar(_helperApplProg.GetParameterRefFromRefId(sTargetRefRefId));
			// The source is optional; an empty id means the value attribute alone supplies the
			// assignment.
			ParameterRef_tType oSourceRef = (sSourceRefRefId.Length > 0) ? _helperApplProg.GetParameterRefFromRefId(sSourceRefRefId) : null;
			string sValue = (sSourceValue.Length > 0) ? sSourceValue : "";

			// dynamischen Zugriff auf die GlobalVariable abfangen! Nur wenn Source definiert ist
			ParameterInstanceRef_tType oAssignInstance;
			// A source marked as a global variable reference (any value other than eNo) gets its
			// instance from CreateAndSetInstanceFromGlobalRef, any other source uses its normal
			// instance.
			if (oSourceRef != null && oSourceRef.Attributes.GlobalVariableReference.Value != XmlAttribGlobalVariable_tEnum.GlobalVariable_tEnumeration.eNo)
				oAssignInstance = _helperApplProg.CreateAndSetInstanceFromGlobalRef(oSourceRef);
			else
				oAssignInstance = (oSourceRef != null) ? _helperApplProg.GetInstanceParameterRefFromRefPar(oSourceRef) : null;

			AssignObject oASO = new AssignObject(_helperApplProg, oTarget, oAssignInstance, sValue);

			// The first page condition is copied as display text, e.g. id "P1" with condition "=1"
			// inverted gives "P1 / !(=1)".
			if (_listVisibleObject != null && _listVisibleObject.Count > 0 && ((VisibleObject)_listVisibleObject[0]).ParameterRef != null)
			{
				oASO.VisibilityCondition = ((VisibleObject)_listVisibleObject[0]).ParameterRef.Attributes.Id.Value + " / " +
				(((VisibleObject)_listVisibleObject[0]).InvertVisibilityCondition ? "!(" : "") +
				((VisibleObject)_listVisibleObject[0]).VisibilityCondition +
				(((VisibleObject)_listVisibleObject[0]).InvertVisibilityCondition ? ")" : "");
			}
			oASO.TriggerPanelValueChanged += new Event_PanelValueChanged(this.PanelValueChangedTriggered);

			// Without a source instance and without a value, a modal error box shows the target id
			// and the assign is not added to the page.
			if (oAssignInstance == null && sValue.Length == 0)		// Fehlermeldung ausgeben, wenn weder Ref - noch Value-Attribute vorhanden
			{
				string sMessage = "Assign without SourceID and without a value attribute found!" + "\r\n" + "TargetId = " + sTargetRefRefId;
				MyMessageBox oMB = new MyMessageBox(sMessage, "Error", MessageBoxButtons.OK, SystemIcons.Error);
				try
				{
					oMB.ShowDialog();
				}
				finally
				{
					if (oMB != null)
					{
						oMB.Dispose();
					}
				}
				return;
			}
			// The null control entry keeps the two line lists the same length and aligned by
			// index.
			_listParamLabelsOnPage.Add(oASO);
			_listParamControlsOnPage.Add(null);
		}

		private void CreateChooseLine(Choose oCH)
		{
			try
			{
				ChooseObject oChooseObject = new ChooseObject(oCH, _helperApplProg);
				oChooseObject.TriggerPanelValueChanged += new Event_PanelValueChanged(this.PanelValueChangedTriggered);
				
				// Sizes are passed in at load time, so SetControlSizes must run before LoadPage.
				oChooseObject.SetControlSizes(_sizeLabel, _sizeControl, _nSpaceBetweenLabels, _nSpaceBetweenControls);
				
				// liste mit parameterobjekten auf dieser seite zusammengestellen
				_listParamLabelsOnPage.Add(oChooseObject);
				_listParamControlsOnPage.Add(null);
				// The choose is already in both lists here, so it keeps its line even if loading
				// its elements throws; that error is only logged.
				oChooseObject.LoadChooseElements();
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("CreateChooseLine failed: " + ex.Message + ex.StackTrace);
			}
		}

		private void CreateSeparatorLine(ParameterSeparator oPS)
		{
			string sText = _helperApplProg.GetLanguageString(oPS.Id.StringValue, oPS.Text.Name, oPS.Text.StringValue, true);
			// A separator is an ordinary LabelObject with prefix plus translated text, so every
			// loop treats it as a label.
			LabelObject oSepLO = new LabelObject(_helperApplProg, oPS.TextPrefixUntranslatable.Value + sText ,oPS.Id.StringValue, true, null);
			
			// liste mit parameterobjekten auf dieser seite zusammengestellen
			_listParamLabelsOnPage.Add(oSepLO);
			// Like every other line, it adds a null control entry to stay aligned.
			_listParamControlsOnPage.Add(null);
		}

		private void CreateCommObject(ComObjectRefRef oCoRefRef)
		{
			if (oCoRefRef != null)
			{
				// The comm object is built from both the reference and the object found by the
				// refref id.
				CommObject oCO = new CommObject(_helperApplProg, _helperApplProg.GetCommObjectRefFromRefRefId(oCoRefRef.RefId.StringValue), _helperApplProg.GetCommObjectFromRefRefId(oCoRefRef.RefId.StringValue));
				
				// Comm objects stay out of the line lists, so they take no layout space and no
				// index alignment applies to them.
				_listCommObjectsOnPage.Add(oCO);
			}
		}

		/// <summary>
		/// Builds one label plus control line for a parameter reference; if the reference cannot be
		/// resolved the line is skipped without a log entry.
		/// </summary>
		private void CreateLabelControlLine(ParameterRefRef oPRR)
		{
			// Zeile (LabelObject und ControlObject) auf dem Panel erzeugen

			if (oPRR == null)
				return;

			try
			{
				ParameterRef_tType oPR = _helperApplProg.GetParameterRefFromRefId(oPRR.RefId.StringValue);
				if (oPR == null)
					return;
				
				// get the label text
				string sLabelText = "";
				GenericParameter oGP = _helperApplProg.GetParameterFromRef(oPR);

				// Only true when the reference has its own text.
				bool bTextFromRef = oPR.Attributes.Text.StringValue.Length > 0;

				// Prefix and text come together from the reference when it has text; otherwise
				// both come from the parameter, e.g. prefix "A " and text "Speed" give "A " plus
				// the translated "Speed".
				if (oPR.Attributes.Text.StringValue.Length > 0)
				{
					sLabelText += oPR.Attributes.TextPrefixUntranslatable.Value;
				}
				else if (oGP != null)
				{
					if (oGP.TextPrefixUntranslatable.Value.Length > 0)
						sLabelText += oGP.TextPrefixUntranslatable.Value;
				}

				if (oPR.Attributes.Text.StringValue.Length > 0)
				{
					// get the name of the refref
					sLabelText += _helperApplProg.GetLanguageString(oPR.Attributes.Id.StringValue, oPR.Attributes.Text.Name, oPR.Attributes.Text.StringValue, true);
				}
				else if (oGP != null)
				{
					if (oGP.Text.StringValue.Length > 0)
					{
						// if no useful refref text then load prameter text
						sLabelText += _helperApplProg.GetLanguageString(oGP.Id, oGP.Text.Name, oGP.Text.StringValue, true);
						bTextFromRef = false;
					}
				}

				// The parameter id is passed along only when the parameter was found; with neither
				// invisible access nor a parameter, the label keeps its default access.
				LabelObject oLO = new LabelObject(_helperApplProg, sLabelText,  oPR.Attributes.Id.StringValue, bTextFromRef, oGP != null ? oGP.Id : null);

				// Invisible access on the reference wins; otherwise the parameter's own access
				// applies, when there is one.
				if (oPR.Attributes.Access.Value == XmlAttribAccess_tEnum.Access_tEnumeration.einvisible || oGP != null)
					oLO.Access = oPR.Attributes.Access.Value == XmlAttribAccess_tEnum.Access_tEnumeration.einvisible ? 
						XmlAttribAccess_tEnum.Access_tEnumeration.einvisible : oGP.Access.Value;

				// get the default value for the parameter control
				ParameterInstanceRef_tType oPIR = _helperApplProg.GetInstanceParameterRefFromRefPar(oPR);

				// The parameter instance found above supplies the control's current value.
				ControlObject oCO = new ControlObject(sLabelText, oPR, oPIR, _helperApplProg);
				
				// The control gets the same condition text format as assigns, e.g. "P1 / =1".
				if (_listVisibleObject != null && _listVisibleObject.Count > 0 && ((VisibleObject)_listVisibleObject[0]).ParameterRef != null)
				{
					oCO.VisibilityCondition = ((VisibleObject)_listVisibleObject[0]).ParameterRef.Attributes.Id.Value + " / " +
						(((VisibleObject)_listVisibleObject[0]).InvertVisibilityCondition ? "!(" : "") +
						((VisibleObject)_listVisibleObject[0]).VisibilityCondition +
						(((VisibleObject)_listVisibleObject[0]).InvertVisibilityCondition ? ")" : "");
				}
				oCO.TriggerPanelValueChanged += new Event_PanelValueChanged(this.PanelValueChangedTriggered);

				// liste mit parameterobjekten auf dieser seite zusammengestellen
				_listParamLabelsOnPage.Add(oLO);
				// Label and control are added together so that both keep the same index.
				_listParamControlsOnPage.Add(oCO);
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("CreateLabelControlLine failed: " + ex.Message + ex.StackTrace);
			}
		}

		#endregion Methods
	}
}
