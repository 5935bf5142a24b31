using XmlLib;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
	/// <summary>
	/// Panel entry of an assign: while it is visible the target parameter gets the source
	/// parameter's current value, or the fixed value when there is no source. It has no window
	/// element.
	/// </summary>
	public class AssignObject : PanelBaseObject
	{
		private readonly HelperApplicationProgram _helperApplProg;
		private readonly ParameterInstanceRef_tType _oTargetInstanceRef;
		private readonly ParameterInstanceRef_tType _oSourceInstanceRef;
		private readonly string _sValue;
		private string _sVisibilityCondition = "";
		/// <summary>
		/// Starts hidden; the owning page or collector sets it from its own visibility.
		/// </summary>
		private bool _bVisible = false;

		/// <summary>
		/// oSourceInstanceRef may be null, then sValue is assigned.
		/// </summary>
		public AssignObject(HelperApplicationProgram helperApplProg, ParameterInstanceRef_tType oTargetInstanceRef, ParameterInstanceRef_tType oSourceInstanceRef, string sValue)
			: base(PanelObjectTypeEnum.AssignObject)
		{
			_helperApplProg = helperApplProg;
			_oTargetInstanceRef = oTargetInstanceRef;
			_oSourceInstanceRef = oSourceInstanceRef;
			_sValue = (sValue != null) ? sValue : "";
		}

		public bool IsVisible
		{
			get { return _bVisible; }
			set { _bVisible = value; }
		}

		/// <summary>
		/// Text of the condition that makes the assign visible ("refId / test"), for display.
		/// </summary>
		public string VisibilityCondition
		{
			get { return _sVisibilityCondition; }
			set { _sVisibilityCondition = value; }
		}

		public ParameterInstanceRef_tType GetTargetInstanceParameterRef
		{
			get { return _oTargetInstanceRef; }
		}

		/// <summary>
		/// The value the target gets: the source's current value, else the fixed value.
		/// </summary>
		private string AssignedValue
		{
			get
			{
				if (_oSourceInstanceRef != null && _oSourceInstanceRef.Value.Count > 0)
				{
					return _oSourceInstanceRef.Value.First.ElementValue.StringValue;
				}
				return _sValue;
			}
		}

		/// <summary>
		/// Copies the value to the target instance and writes the target into the memory image.
		/// </summary>
		public void AssignValue()
		{
			if (_oTargetInstanceRef == null)
			{
				return;
			}
			if (_oTargetInstanceRef.Value.Count == 0)
			{
				_oTargetInstanceRef._listValueType.AddNewValue();
			}
			_oTargetInstanceRef.Value.First.ElementValue.StringValue = AssignedValue;
			_helperApplProg.SetMemory(_oTargetInstanceRef);
		}
	}
}
