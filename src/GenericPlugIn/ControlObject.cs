using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using XmlLib;
using HelperApplicationProgramNameSpace;

namespace GenericPlugIn
{
	/// <summary>
	/// The control of one parameter reference: shows the instance value (a list for enumerations,
	/// a text box otherwise), checks an edited value against the limits of the parameter and its
	/// type, stores it in the instance and writes it through the helper into the memory image.
	/// Without a panel (CreateWindowElement not called) it only carries the instance.
	/// </summary>
	public class ControlObject : PanelBaseObject
	{
		private readonly string _sLabelText;
		private readonly ParameterRef_tType _oParameterRef;
		private readonly ParameterInstanceRef_tType _oParamInstance;
		private readonly HelperApplicationProgram _helperApplProg;
		private readonly GenericParameter _oGenericParameter;
		private readonly ParameterTypeType _oParameterType;
		private readonly XmlAttribAccess_tEnum.Access_tEnumeration _eAccess;

		private Control _oControl = null;
		private ToolTip _oToolTip = null;
		private bool _bVisible = false;
		private bool _bError = false;
		private bool _bCopyToolTipIntoClipboard = false;
		private bool _bCopyRefIdIntoClipboard = false;
		private string _sVisibilityCondition = "";
		/// <summary>
		/// Set while the control is filled from the instance, so that filling is no user edit.
		/// </summary>
		private bool _bFilling = false;

		private static readonly Color ErrorBackColor = Color.FromArgb(255, 200, 200);

		#region Initialization
		/// <summary>
		/// oParamInstance holds the value; the parameter and its type are looked up from the
		/// reference. An invisible reference hides the control, else the parameter's access counts.
		/// </summary>
		public ControlObject(string sLabelText, ParameterRef_tType oParameterRef, ParameterInstanceRef_tType oParamInstance, HelperApplicationProgram helperApplProg)
			: base()
		{
			_sLabelText = sLabelText;
			_oParameterRef = oParameterRef;
			_oParamInstance = oParamInstance;
			_helperApplProg = helperApplProg;
			_oGenericParameter = _helperApplProg.GetParameterFromRef(_oParameterRef);
			_oParameterType = _helperApplProg.GetParamTypeFromParamRefId(_oParameterRef.Attributes.Id.StringValue);
			if (_oParameterRef.Attributes.Access.Value == XmlAttribAccess_tEnum.Access_tEnumeration.einvisible || _oGenericParameter == null)
				_eAccess = _oParameterRef.Attributes.Access.Value;
			else
				_eAccess = _oGenericParameter.Access.Value;
		}
		#endregion Initialization

		#region Members
		public ParameterInstanceRef_tType GetParamInstance
		{
			get { return _oParamInstance; }
		}

		/// <summary>
		/// The control is shown only while visible and only for read or read/write access.
		/// </summary>
		public bool IsVisible
		{
			get { return _bVisible; }
			set
			{
				_bVisible = value;
				if (_oControl != null && _oControl.Visible != (value && IsDisplayed))
					_oControl.Visible = value && IsDisplayed;
			}
		}

		public Point SetLocation
		{
			set
			{
				if (_oControl != null) _oControl.Location = value;
			}
		}

		/// <summary>
		/// Text of the condition that makes the control visible ("refId / test"), shown in the tool
		/// tip.
		/// </summary>
		public string VisibilityCondition
		{
			get { return _sVisibilityCondition; }
			set
			{
				_sVisibilityCondition = value;
				SetToolTip();
			}
		}

		/// <summary>
		/// A right click on the control copies its tool tip text into the clipboard.
		/// </summary>
		public bool CopyToolTipIntoClipboard
		{
			get { return _bCopyToolTipIntoClipboard; }
			set { _bCopyToolTipIntoClipboard = value; }
		}

		/// <summary>
		/// A right click on the control copies the parameter reference id into the clipboard.
		/// </summary>
		public bool CopyRefIdClipboard
		{
			get { return _bCopyRefIdIntoClipboard; }
			set { _bCopyRefIdIntoClipboard = value; }
		}

		private bool IsDisplayed
		{
			get
			{
				return _eAccess == XmlAttribAccess_tEnum.Access_tEnumeration.eread ||
					_eAccess == XmlAttribAccess_tEnum.Access_tEnumeration.eread_write;
			}
		}

		private ClassNameEnumeration TypeClass
		{
			get
			{
				if (_oParameterType == null || _oParameterType.Choice.Count == 0)
					return ClassNameEnumeration.TypeTextType;
				return _oParameterType.Choice.First.ClassName;
			}
		}

		private string CurrentValue
		{
			get
			{
				if (_oParamInstance == null || _oParamInstance.Value.Count == 0)
					return "";
				return _oParamInstance.Value.First.ElementValue.StringValue;
			}
		}
		#endregion Members

		#region Hex conversion
		/// <summary>
		/// Hex digits (without "0x") of any length as a decimal string: "1F" gives "31". Text that
		/// is no hex number comes back unchanged.
		/// </summary>
		public static string HexToDez(string sHex)
		{
			if (sHex == null)
				return sHex;
			string sDigits = sHex.Trim();
			if (sDigits.Length == 0)
				return sHex;
			// decimal digits, least significant first
			System.Collections.Generic.List<int> alDecimal = new System.Collections.Generic.List<int>();
			alDecimal.Add(0);
			foreach (char c in sDigits)
			{
				if (!Uri.IsHexDigit(c))
				{
					HelperLogging.LogErrorString("HexToDez: no hex value - " + sHex);
					return sHex;
				}
				int nCarry = Convert.ToInt32(c.ToString(), 16);
				for (int i = 0; i < alDecimal.Count; i++)
				{
					int n = alDecimal[i] * 16 + nCarry;
					alDecimal[i] = n % 10;
					nCarry = n / 10;
				}
				while (nCarry > 0)
				{
					alDecimal.Add(nCarry % 10);
					nCarry /= 10;
				}
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = alDecimal.Count - 1; i >= 0; i--)
			{
				if (sb.Length == 0 && alDecimal[i] == 0 && i > 0)
					continue;
				sb.Append((char)('0' + alDecimal[i]));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Converts every entry in place.
		/// </summary>
		public static void HexToDez(string[] saHex)
		{
			if (saHex == null)
				return;
			for (int i = 0; i < saHex.Length; i++)
			{
				saHex[i] = HexToDez(saHex[i]);
			}
		}
		#endregion Hex conversion

		#region Window elements
		/// <summary>
		/// Builds the control on the panel (hidden until IsVisible and SetLocation place it). A
		/// parameter without read access gets no control.
		/// </summary>
		public void CreateWindowElement(ref Panel oPanel, Size oSize)
		{
			if (!IsDisplayed || _oParamInstance == null)
				return;
			DisposeAllControls();

			if (TypeClass == ClassNameEnumeration.TypeRestrictionType)
			{
				ComboBox oCombo = new ComboBox();
				oCombo.DropDownStyle = ComboBoxStyle.DropDownList;
				oCombo.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
				_oControl = oCombo;
			}
			else
			{
				TextBox oText = new TextBox();
				if (TypeClass == ClassNameEnumeration.TypeTextType)
					oText.MaxLength = GetSizeInBits() / 8;
				oText.TextChanged += new EventHandler(TextBox_TextChanged);
				_oControl = oText;
			}
			_oControl.Size = oSize;
			_oControl.Visible = _bVisible;
			_oControl.Enabled = _eAccess == XmlAttribAccess_tEnum.Access_tEnumeration.eread_write;
			_oControl.MouseDown += new MouseEventHandler(Control_MouseDown);
			_oToolTip = new ToolTip();
			FillControl();
			if (oPanel != null)
				oPanel.Controls.Add(_oControl);
			SetToolTip();
		}

		public void DisposeAllControls()
		{
			if (_oToolTip != null)
			{
				_oToolTip.Dispose();
				_oToolTip = null;
			}
			if (_oControl != null)
			{
				_oControl.Dispose();
				_oControl = null;
			}
		}

		/// <summary>
		/// True while the shown text is no valid value; the instance keeps the last valid one.
		/// </summary>
		public bool IsError()
		{
			return _bError;
		}

		private void FillControl()
		{
			_bFilling = true;
			try
			{
				if (_oControl is ComboBox)
				{
					ComboBox oCombo = (ComboBox)_oControl;
					oCombo.Items.Clear();
					TypeRestrictionType oRestriction = (TypeRestrictionType)_oParameterType.Choice.First;
					string sCurrent = _helperApplProg.GetValueIfEnumString(_oParameterRef.Attributes.Id.StringValue, CurrentValue);
					if (sCurrent.StartsWith("0x"))
						sCurrent = HexToDez(sCurrent.Substring(2));
					string sHidden = ";" + GetHiddenEnumValues() + ";";
					for (int i = 0; i < oRestriction.Enumeration.Count; i++)
					{
						EnumerationType oEnum = oRestriction.Enumeration[i];
						string sValue = oEnum.Attributes.Value.StringValue;
						string sDecimal = sValue.StartsWith("0x") ? HexToDez(sValue.Substring(2)) : sValue;
						bool bCurrent = sDecimal == sCurrent;
						// hidden entries are left out unless they hold the current value
						if (!bCurrent && sHidden.IndexOf(";" + sDecimal + ";") >= 0)
							continue;
						string sText = oEnum.Attributes.TextPrefixUntranslatable.Value +
							_helperApplProg.GetLanguageString(oEnum.Attributes.Id.StringValue, oEnum.Attributes.Text.Name, oEnum.Attributes.Text.StringValue, true);
						int nIndex = oCombo.Items.Add(new EnumItem(sText, sValue));
						if (bCurrent)
							oCombo.SelectedIndex = nIndex;
					}
				}
				else if (_oControl != null)
				{
					_oControl.Text = CurrentValue;
				}
			}
			finally
			{
				_bFilling = false;
			}
		}

		/// <summary>
		/// The values (decimal) hidden from the list, from the reference or else the parameter,
		/// separated by ';'.
		/// </summary>
		private string GetHiddenEnumValues()
		{
			string sHidden = _oParameterRef.Attributes.HiddenEnumValues.StringValue;
			if (sHidden.Length == 0 && _oGenericParameter != null)
				sHidden = _oGenericParameter.HiddenEnums;
			string[] saHidden = sHidden.Split(new char[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < saHidden.Length; i++)
			{
				if (saHidden[i].StartsWith("0x"))
					saHidden[i] = HexToDez(saHidden[i].Substring(2));
			}
			return String.Join(";", saHidden);
		}

		private void SetToolTip()
		{
			if (_oToolTip == null || _oControl == null)
				return;
			_oToolTip.SetToolTip(_oControl, GetToolTipText());
		}

		private string GetToolTipText()
		{
			string sText = _sLabelText + Environment.NewLine +
				"ParameterRef: " + _oParameterRef.Attributes.Id.StringValue + Environment.NewLine;
			if (_oGenericParameter != null)
				sText += "Parameter: " + _oGenericParameter.Id + " (" + _oGenericParameter.GetParamAddrString + ")" + Environment.NewLine;
			if (_sVisibilityCondition.Length > 0)
				sText += "Visible: " + _sVisibilityCondition + Environment.NewLine;
			if (_bError && _oControl != null)
				sText += _oControl.Tag as string;
			return sText;
		}

		private void Control_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;
			if (_bCopyRefIdIntoClipboard)
				Clipboard.SetText(_oParameterRef.Attributes.Id.StringValue);
			else if (_bCopyToolTipIntoClipboard)
				Clipboard.SetText(GetToolTipText());
		}
		#endregion Window elements

		#region Value changes
		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_bFilling)
				return;
			EnumItem oItem = ((ComboBox)_oControl).SelectedItem as EnumItem;
			if (oItem != null)
				StoreValue(oItem.Value);
		}

		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			if (_bFilling)
				return;
			string sError = CheckValue(_oControl.Text);
			SetError(sError);
			if (sError.Length == 0)
				StoreValue(TypeClass == ClassNameEnumeration.TypeTextType ? _oControl.Text : _oControl.Text.Trim());
		}

		/// <summary>
		/// The new value goes into the instance and the memory image, then the panel is told.
		/// </summary>
		private void StoreValue(string sValue)
		{
			if (_oParamInstance == null || sValue == CurrentValue)
				return;
			if (_oParamInstance.Value.Count == 0)
				_oParamInstance._listValueType.AddNewValue();
			_oParamInstance.Value.First.ElementValue.StringValue = sValue;
			_helperApplProg.SetMemory(_oParamInstance);
			TriggerPanelValueChangedEvent();
		}

		private void SetError(string sError)
		{
			_bError = sError.Length > 0;
			if (_oControl == null)
				return;
			_oControl.Tag = sError;
			_oControl.BackColor = _bError ? ErrorBackColor : SystemColors.Window;
			SetToolTip();
		}

		/// <summary>
		/// Empty when sText is a valid value of the parameter's type and limits, else the message.
		/// </summary>
		private string CheckValue(string sText)
		{
			switch (TypeClass)
			{
				case ClassNameEnumeration.TypeNumberType:
				case ClassNameEnumeration.TypeTimeSecType:
				case ClassNameEnumeration.TypeTimeSec10Type:
				case ClassNameEnumeration.TypeTimeSec100Type:
				case ClassNameEnumeration.TypeTimeMSecType:
				{
					bool bNumber = TypeClass == ClassNameEnumeration.TypeNumberType;
					string sDecimal = sText.Trim().StartsWith("0x") ? HexToDez(sText.Trim().Substring(2)) : sText.Trim();
					decimal dValue;
					if (!Decimal.TryParse(sDecimal, NumberStyles.Integer, CultureInfo.InvariantCulture, out dValue))
						return GetText(bNumber ? "ValueNumberParameterNotValid" : "ValueTimeParameterNotValid");
					return CheckLimits(dValue);
				}
				case ClassNameEnumeration.TypeFloatType:
				case ClassNameEnumeration.TypeEibFloatType:
				{
					double dValue;
					if (!Double.TryParse(sText, NumberStyles.Float, CultureInfo.CurrentCulture, out dValue))
						return GetText("ValueNumberParameterNotValid");
					return CheckLimits((decimal)dValue);
				}
				case ClassNameEnumeration.TypeTextType:
				{
					string sRegEx = _oParameterRef.Attributes.RegEx.StringValue;
					if (sRegEx.Length == 0 && _oGenericParameter != null)
						sRegEx = _oGenericParameter.RegEx;
					if (sRegEx.Length > 0 && !Regex.IsMatch(sText, sRegEx))
					{
						if (_oParameterRef.Attributes.ErrorMessage.StringValue.Length > 0)
							return _helperApplProg.GetLanguageString(_oParameterRef.Attributes.Id.StringValue, _oParameterRef.Attributes.ErrorMessage.Name, _oParameterRef.Attributes.ErrorMessage.StringValue, true);
						if (_oGenericParameter != null && _oGenericParameter.ErrorMessage.Length > 0)
							return _helperApplProg.GetLanguageString(_oGenericParameter.Id, _oGenericParameter.ErrorMessageElementName, _oGenericParameter.ErrorMessage, true);
						return GetText("Error");
					}
					return "";
				}
				default:
					return "";
			}
		}

		private string CheckLimits(decimal dValue)
		{
			decimal dLimit;
			if (GetLimit(true, out dLimit) && dValue < dLimit)
				return GetText("ValueSmallerAsMin") + " (" + dLimit.ToString(CultureInfo.CurrentCulture) + ")";
			if (GetLimit(false, out dLimit) && dValue > dLimit)
				return GetText("ValueBiggerAsMax") + " (" + dLimit.ToString(CultureInfo.CurrentCulture) + ")";
			return "";
		}

		/// <summary>
		/// The fixed limit of the parameter wins, then the calculated one (class named by the
		/// parameter), then the limit of the type; integer types without one are limited by their
		/// size.
		/// </summary>
		private bool GetLimit(bool bMin, out decimal dLimit)
		{
			dLimit = 0;
			string sLimit = "";
			if (_oGenericParameter != null)
			{
				sLimit = bMin ? _oGenericParameter.MinInclusiveFixed : _oGenericParameter.MaxInclusiveFixed;
				if (sLimit.Length == 0 && _oGenericParameter.IsDynamicMinMax)
				{
					sLimit = bMin ?
						CalculateLimit(_oGenericParameter.MinInclusiveAssembly, _oGenericParameter.MinInclusiveClass, _oGenericParameter.MinInclusiveMethodParameter) :
						CalculateLimit(_oGenericParameter.MaxInclusiveAssembly, _oGenericParameter.MaxInclusiveClass, _oGenericParameter.MaxInclusiveMethodParameter);
				}
			}
			if (sLimit.Length == 0)
				sLimit = GetTypeLimit(bMin);
			if (sLimit.Length > 0)
			{
				sLimit = Helper.GetDecimalValueAsString(sLimit.Trim());
				return Decimal.TryParse(sLimit, NumberStyles.Float, CultureInfo.InvariantCulture, out dLimit);
			}
			int nBits = GetSizeInBits();
			if (nBits <= 0 || nBits > 64)
				return false;
			switch (TypeClass)
			{
				case ClassNameEnumeration.TypeNumberType:
					bool bSigned = ((TypeNumberType)_oParameterType.Choice.First).Attributes.Type.StringValue == @"signed";
					decimal dRange = (decimal)Math.Pow(2, bSigned ? nBits - 1 : nBits);
					dLimit = bMin ? (bSigned ? -dRange : 0) : dRange - 1;
					return true;
				case ClassNameEnumeration.TypeTimeSecType:
				case ClassNameEnumeration.TypeTimeSec10Type:
				case ClassNameEnumeration.TypeTimeSec100Type:
				case ClassNameEnumeration.TypeTimeMSecType:
					dLimit = bMin ? 0 : (decimal)Math.Pow(2, nBits) - 1;
					return true;
			}
			return false;
		}

		private string GetTypeLimit(bool bMin)
		{
			if (_oParameterType == null || _oParameterType.Choice.Count == 0)
				return "";
			CustomElementBase oType = _oParameterType.Choice.First;
			switch (oType.ClassName)
			{
				case ClassNameEnumeration.TypeNumberType:
					return bMin ? ((TypeNumberType)oType).Attributes.minInclusive.StringValue : ((TypeNumberType)oType).Attributes.maxInclusive.StringValue;
				case ClassNameEnumeration.TypeTimeSecType:
					return bMin ? ((TypeTimeSecType)oType).Attributes.minInclusive.StringValue : ((TypeTimeSecType)oType).Attributes.maxInclusive.StringValue;
				case ClassNameEnumeration.TypeTimeSec10Type:
					return bMin ? ((TypeTimeSec10Type)oType).Attributes.minInclusive.StringValue : ((TypeTimeSec10Type)oType).Attributes.maxInclusive.StringValue;
				case ClassNameEnumeration.TypeTimeSec100Type:
					return bMin ? ((TypeTimeSec100Type)oType).Attributes.minInclusive.StringValue : ((TypeTimeSec100Type)oType).Attributes.maxInclusive.StringValue;
				case ClassNameEnumeration.TypeTimeMSecType:
					return bMin ? ((TypeTimeMSecType)oType).Attributes.minInclusive.StringValue : ((TypeTimeMSecType)oType).Attributes.maxInclusive.StringValue;
				case ClassNameEnumeration.TypeFloatType:
					return bMin ? ((TypeFloatType)oType).Attributes.minInclusive.StringValue : ((TypeFloatType)oType).Attributes.maxInclusive.StringValue;
				case ClassNameEnumeration.TypeEibFloatType:
					return bMin ? ((TypeEibFloatType)oType).Attributes.minInclusive.StringValue : ((TypeEibFloatType)oType).Attributes.maxInclusive.StringValue;
				default:
					return "";
			}
		}

		/// <summary>
		/// A limit calculated from other parameters: the class (namespace = assembly file name,
		/// CalculatedParameterValues when none is given) is built with the values of the method
		/// parameter's list and gives its CalculatedValue. Empty when that fails.
		/// </summary>
		private string CalculateLimit(string sAssembly, string sClass, string sMethodParameter)
		{
			if (sClass.Length == 0)
				return "";
			try
			{
				string sNamespace = sAssembly.Length > 0 ? Path.GetFileNameWithoutExtension(sAssembly) : "CalculatedParameterValues";
				Type oType = Assembly.GetExecutingAssembly().GetType(sNamespace + "." + sClass);
				if (oType == null && sAssembly.Length > 0 && File.Exists(sAssembly))
					oType = Assembly.LoadFrom(sAssembly).GetType(sNamespace + "." + sClass);
				if (oType == null)
				{
					HelperLogging.LogErrorString("ControlObject: class for the limit not found - " + sNamespace + "." + sClass);
					return "";
				}
				string sValues = _helperApplProg.GetValuesFromListOfParameterRefIdString(sMethodParameter);
				object oCalc = Activator.CreateInstance(oType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { sValues }, CultureInfo.InvariantCulture);
				PropertyInfo oProperty = oType.GetProperty("CalculatedValue", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				string sResult = (oProperty != null) ? oProperty.GetValue(oCalc, null) as string : null;
				return (sResult != null) ? sResult : "";
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("ControlObject: calculating the limit failed - " + sClass + ": " + ex.Message);
				return "";
			}
		}

		private int GetSizeInBits()
		{
			if (_oParameterType == null || _oParameterType.Choice.Count == 0)
				return 0;
			int nBits;
			try
			{
				if (Int32.TryParse(_helperApplProg.GetParamSizeFromParamType(_oParameterType), out nBits))
					return nBits;
			}
			catch (Exception ex)
			{
				HelperLogging.LogErrorString("ControlObject: no size for the type of " + _oParameterRef.Attributes.Id.StringValue + ": " + ex.Message);
			}
			return 0;
		}

		private string GetText(string sKey)
		{
			return _helperApplProg.GetPlugInLanguageString(sKey);
		}
		#endregion Value changes

		/// <summary>
		/// One entry of the enumeration list: shows the text, keeps the value.
		/// </summary>
		private class EnumItem
		{
			public readonly string Text;
			public readonly string Value;
			public EnumItem(string sText, string sValue)
			{
				Text = sText;
				Value = sValue;
			}
			public override string ToString()
			{
				return Text;
			}
		}
	}
}
