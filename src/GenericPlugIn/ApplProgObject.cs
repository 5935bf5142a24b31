using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using XmlLib;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
	/// <summary>
	/// The root of the page model: one PageObject per ParameterBlock of the application's Dynamic
	/// tree (channel independent blocks, channels, and chooses on those levels), each page with
	/// the conditions of the when branches it sits in. Communication objects outside a block
	/// belong to the channel and are kept here. Without a template panel (Load(null)) the model
	/// runs without windows: the values of the visible parameters still go into the memory image.
	/// </summary>
	public class ApplProgObject
	{
		private readonly HelperApplicationProgram _helperApplProg;

		/// <summary>
		/// The pages in document order.
		/// </summary>
		private readonly ArrayList _listPages = new ArrayList();

		/// <summary>
		/// Communication objects that sit directly in a channel or in a choose around blocks.
		/// </summary>
		private readonly ArrayList _listCommObjects = new ArrayList();

		private Panel _oTemplatePanel = null;

		// layout of the rows on a page
		private Point _pointInsertLabel = new Point(8, 8);
		private Point _pointInsertControl = new Point(300, 8);
		private Size _sizeLabel = new Size(284, 21);
		private Size _sizeControl = new Size(220, 21);
		private const int SpaceBetweenRows = 4;

		/// <summary>
		/// Raised after a value change was applied, so a window can renew its page list.
		/// </summary>
		public event Event_RenewPageVisibility RenewPageVisibility;

		public ApplProgObject(HelperApplicationProgram helperApplProg)
		{
			_helperApplProg = helperApplProg;
		}

		#region Properties
		/// <summary>
		/// All pages (PageObject), visible or not, in document order.
		/// </summary>
		public ArrayList Pages
		{
			get { return _listPages; }
		}
		#endregion

		#region Load
		/// <summary>
		/// Builds the pages from the Dynamic tree. oTemplatePanel is the panel whose look each
		/// page's panel copies; null builds the pages without windows.
		/// </summary>
		public void Load(Panel oTemplatePanel)
		{
			if (_listPages.Count > 0)
			{
				DisposeAllControls();
			}
			_listPages.Clear();
			_listCommObjects.Clear();
			_oTemplatePanel = oTemplatePanel;
			if (_oTemplatePanel != null)
			{
				SetLayout(_oTemplatePanel.ClientSize.Width);
			}

			try
			{
				AddElements(_helperApplProg.Dynamic, new ArrayList());
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("ApplProgObject.Load failed: " + ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// Loads the elements of every page.
		/// </summary>
		public void LoadAllPages()
		{
			for (int i = 0; i < _listPages.Count; i++)
			{
				PageObject oPage = (PageObject)_listPages[i];
				oPage.SetControlSizes(_pointInsertLabel, _pointInsertControl, _sizeLabel, _sizeControl, SpaceBetweenRows, SpaceBetweenRows);
				oPage.LoadPage();
			}
		}

		/// <summary>
		/// Walks one level of the tree; alConditions holds the VisibleObjects of the enclosing when
		/// branches.
		/// </summary>
		private void AddElements(GenericBase oNode, ArrayList alConditions)
		{
			for (int i = 0; i < oNode.Count; i++)
			{
				GenericBase oChild = oNode[i];
				switch (oChild.Type)
				{
					case ElementType.Dynamic:
					case ElementType.ChannelIndependentBlock:
					case ElementType.Channel:
					case ElementType.When:
						AddElements(oChild, alConditions);
						break;
					case ElementType.ParameterBlock:
						CreatePage((ParameterBlock)oChild, alConditions);
						break;
					case ElementType.Choose:
						AddChoose((Choose)oChild, alConditions);
						break;
					case ElementType.ComObjectRefRef:
						CreateCommObject((ComObjectRefRef)oChild, alConditions);
						break;
					default:
						HelperLogging.LogErrorString("ApplProgObject: unexpected element outside a parameter block - " + oChild.Type.ToString());
						break;
				}
			}
		}

		/// <summary>
		/// Each When of the choose adds its condition to those around it; the default When (empty
		/// test) is visible while the parameter holds none of the other tests.
		/// </summary>
		private void AddChoose(Choose oChoose, ArrayList alConditions)
		{
			string sDefaultTestCondition = "";
			new ChooseObject(oChoose, _helperApplProg).CheckForChooseDefaultElementAndGetTheTestCondition(ref sDefaultTestCondition);
			ParameterInstanceRef_tType oInstanceRef = _helperApplProg.GetInstanceParameterRefFromRefPar(oChoose.ParamRefId.StringValue);

			for (int i = 0; i < oChoose.Count; i++)
			{
				if (oChoose[i].Type != ElementType.When)
				{
					throw new Exception("unexpected type " + oChoose[i].Type.ToString());
				}
				When oWhen = (When)oChoose[i];
				ArrayList alWhenConditions = new ArrayList(alConditions);
				alWhenConditions.Add(ObjectCollector.CreateWhenCondition(oWhen, sDefaultTestCondition, oInstanceRef, oChoose.SearchForActiveReference.Value, _helperApplProg));
				AddElements(oWhen, alWhenConditions);
			}
		}

		private void CreatePage(ParameterBlock oBlock, ArrayList alConditions)
		{
			PageObject oPage = new PageObject(_helperApplProg, _oTemplatePanel);
			for (int i = 0; i < alConditions.Count; i++)
			{
				oPage.AddVisibleObject((VisibleObject)alConditions[i]);
			}
			oPage.LinkParameterBlock(oBlock);
			oPage.TriggerPanelValueChanged += new Event_PanelValueChanged(PanelValueChangedTriggered);
			_listPages.Add(oPage);
		}

		private void CreateCommObject(ComObjectRefRef oCoRefRef, ArrayList alConditions)
		{
			CommObject oCO = new CommObject(_helperApplProg, _helperApplProg.GetCommObjectRefFromRefRefId(oCoRefRef.RefId.StringValue), _helperApplProg.GetCommObjectFromRefRefId(oCoRefRef.RefId.StringValue));
			for (int i = 0; i < alConditions.Count; i++)
			{
				oCO.AddVisibleObject((VisibleObject)alConditions[i]);
			}
			_listCommObjects.Add(oCO);
		}

		/// <summary>
		/// Label column a little wider than the control column, both inside the panel width.
		/// </summary>
		private void SetLayout(int nPanelWidth)
		{
			int nWidth = Math.Max(nPanelWidth - 3 * 8 - SystemInformation.VerticalScrollBarWidth, 300);
			_sizeLabel = new Size(nWidth * 55 / 100, 21);
			_sizeControl = new Size(nWidth - _sizeLabel.Width, 21);
			_pointInsertLabel = new Point(8, 8);
			_pointInsertControl = new Point(8 + _sizeLabel.Width + 8, 8);
		}
		#endregion

		#region Value changes
		/// <summary>
		/// After a value changed: the conditions of all pages and their elements are evaluated
		/// again, the visible renames are applied to their pages, and every visible parameter's
		/// value (and every visible assign) is written into the memory image.
		/// </summary>
		public void PanelValueChangedTriggered()
		{
			for (int i = 0; i < _listPages.Count; i++)
			{
				((PageObject)_listPages[i]).CheckVisible();
			}
			for (int i = 0; i < _listCommObjects.Count; i++)
			{
				((CommObject)_listCommObjects[i]).CheckVisible();
			}

			ApplyParameterBlockRenames();

			ArrayList alVisible = GetAllVisibleControlAndAssignObjects();
			for (int i = 0; i < alVisible.Count; i++)
			{
				ControlObject oCO = alVisible[i] as ControlObject;
				if (oCO != null)
				{
					if (oCO.GetParamInstance != null)
					{
						_helperApplProg.SetMemory(oCO.GetParamInstance);
					}
					continue;
				}
				AssignObject oAO = alVisible[i] as AssignObject;
				if (oAO != null)
				{
					oAO.AssignValue();
				}
			}

			if (RenewPageVisibility != null)
			{
				RenewPageVisibility();
			}
		}

		/// <summary>
		/// A page shows the text of a visible rename that names it, else its own text.
		/// </summary>
		private void ApplyParameterBlockRenames()
		{
			ArrayList alRenames = new ArrayList();
			for (int i = 0; i < _listPages.Count; i++)
			{
				PageObject oPage = (PageObject)_listPages[i];
				if (oPage.IsVisible())
				{
					oPage.GetAllVisibleParameterBlockRenameObjects(alRenames);
				}
			}
			for (int i = 0; i < _listPages.Count; i++)
			{
				PageObject oPage = (PageObject)_listPages[i];
				string sText = "";
				for (int k = 0; k < alRenames.Count; k++)
				{
					ParameterBlockRenameObject oRename = (ParameterBlockRenameObject)alRenames[k];
					if (oRename.ParameterBlockRefId == oPage.PageId)
					{
						sText = oRename.NewText;
					}
				}
				oPage.PageTextOverwrite = sText;
			}
		}

		private ArrayList GetAllVisibleControlAndAssignObjects()
		{
			ArrayList alVisible = new ArrayList();
			for (int i = 0; i < _listPages.Count; i++)
			{
				PageObject oPage = (PageObject)_listPages[i];
				if (oPage.IsVisible())
				{
					oPage.GetAllVisibleControlAndAssignObjects(alVisible);
				}
			}
			return alVisible;
		}
		#endregion

		#region Searches
		/// <summary>
		/// The visible controls of the parameter sParamId go to alInstRefCountOne, the visible
		/// assigns whose target is that parameter to alInstRefCountGreather1.
		/// </summary>
		public void GetAllVisibleControlObjectsForParameter(ref ArrayList alInstRefCountOne, ref ArrayList alInstRefCountGreather1, string sParamId)
		{
			ArrayList alVisible = GetAllVisibleControlAndAssignObjects();
			for (int i = 0; i < alVisible.Count; i++)
			{
				ControlObject oCO = alVisible[i] as ControlObject;
				if (oCO != null)
				{
					if (oCO.GetParamInstance != null && ParameterIdOf(oCO.GetParamInstance) == sParamId)
					{
						alInstRefCountOne.Add(oCO);
					}
					continue;
				}
				AssignObject oAO = alVisible[i] as AssignObject;
				if (oAO != null && oAO.GetTargetInstanceParameterRef != null && ParameterIdOf(oAO.GetTargetInstanceParameterRef) == sParamId)
				{
					alInstRefCountGreather1.Add(oAO);
				}
			}
		}

		private string ParameterIdOf(ParameterInstanceRef_tType oInstanceRef)
		{
			ParameterRef_tType oParamRef = _helperApplProg.GetParameterRefFromRefId(oInstanceRef.Attributes.RefId.StringValue);
			return (oParamRef != null) ? oParamRef.Attributes.RefId.StringValue : "";
		}

		/// <summary>
		/// Appends the visible communication objects of the visible pages and of the channels, each
		/// once.
		/// </summary>
		public void GetAllVisibleCOs(ArrayList alVisibleObjects)
		{
			for (int i = 0; i < _listPages.Count; i++)
			{
				PageObject oPage = (PageObject)_listPages[i];
				if (oPage.IsVisible())
				{
					oPage.GetAllVisibleCOs(alVisibleObjects);
				}
			}
			for (int i = 0; i < _listCommObjects.Count; i++)
			{
				CommObject oCO = (CommObject)_listCommObjects[i];
				if (oCO.IsVisible() && !_helperApplProg.IsCoInList(alVisibleObjects, oCO))
				{
					alVisibleObjects.Add(oCO);
				}
			}
		}
		#endregion

		/// <summary>
		/// Removes the window elements of all pages.
		/// </summary>
		public void DisposeAllControls()
		{
			for (int i = 0; i < _listPages.Count; i++)
			{
				((PageObject)_listPages[i]).DisposeAllControls();
			}
		}
	}
}
