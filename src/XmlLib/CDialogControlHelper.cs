/*
 * Holds the text fields that describe one parameter entry, an associated element, and the WinForms
 * control and label that display it. The strings and the element come either from the ten-argument
 * constructor or, after the parameterless constructor has set every string to empty and the
 * element to null, from the property setters. The control and label start null and are attached
 * afterwards through SetControlItem and SetLabelItem, so GetControlItem and GetLabelItem return
 * null until those calls are made. ToString yields Text.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace XmlLib
{
    internal class CDialogControlHelper
    {
        private string _sParamRefID;
        private string _sParamID;
        private string _sText;
        private string _sValue;
        private string _sId;
        private string _sName;
        private string _sDescription;
        private string _sUIHint;
        private string _sTypeName;
        private ElementBase _oElementBase;
        private Control _control = null;
        private Label _label = null;

        /// <summary>
        /// Copies each argument into its field as given, with no null checks, and oTypeElement
        /// becomes TypeElement. Passing null for sText makes a later ToString call throw
        /// NullReferenceException.
        /// </summary>
        public CDialogControlHelper(string sParamRefID, string sParamID, string sText, string sValue, string sID, 
            string sName, string sDescription, string sUIHint, string sTypeName, ElementBase oTypeElement)
        {
            _sParamRefID = sParamRefID;
            _sParamID = sParamID;
            _sText = sText;
            _sValue = sValue;
            _sId = sID;
            _sName = sName;
            _sDescription = sDescription;
            _sUIHint = sUIHint;
            _sTypeName = sTypeName;
            _oElementBase = oTypeElement;
        }

        /// <summary>
        /// Starts all nine strings at empty rather than null, so ToString returns an empty string
        /// instead of throwing before any property is set.
        /// </summary>
        public CDialogControlHelper()
        {
            _sParamRefID = "";
            _sParamID = "";
            _sText = "";
            _sValue = "";
            _sId = "";
            _sName = "";
            _sDescription = "";
            _sUIHint = "";
            _sTypeName = "";

            _oElementBase = null;
        }

        public EnumerationType GetEnumeration(int nIndex)
        {
            return null;
        }

        public string GetEnumerationSize()
        {
            return "";
        }

        public string GetEnumerationBase()
        {
            return "";
        }

        public int GetNumberMinimumValue()
        {
            return 0;
        }

        public int GetNumberMaximumValue()
        {
            return 0;
        }

        public Int32 GetTextSizeInBytes()
        {
            return 0;
        }

        /// <summary>
        /// Keeps a reference to the caller's control, not a copy, so changes made to that control
        /// are seen through GetControlItem. A later call replaces the stored control.
        /// </summary>
        public void SetControlItem(ref Control control)
        {
            _control = control;
        }

        public Control GetControlItem()
        {
            return _control;
        }

        /// <summary>
        /// Works like SetControlItem, for the label shown with the control.
        /// </summary>
        public void SetLabelItem(ref Label label)
        {
            _label = label;
        }

        public Label GetLabelItem()
        {
            return _label;
        }

        /// <summary>
        /// Returns Text, so any code that displays this object through ToString shows Text. It
        /// throws NullReferenceException if Text was set to null.
        /// </summary>
        public override string ToString()
        {
            return _sText.ToString();
        }

        #region property
        public string ParamRefID
        {
            get { return _sParamRefID; }
            set { _sParamRefID = value; }
        }
        public string ParamID
        {
            get { return _sParamID; }
            set { _sParamID = value; }
        }
        public string Text
        {
            get { return _sText; }
            set { _sText = value; }
        }
        public string Value
        {
            get { return _sValue; }
            set { _sValue = value; }
        }

        public string Id
        {
            get { return _sId; }
            set { _sId = value; }
        }

        public string Name
        {
            get { return _sName; }
            set { _sName = value; }
        }

        public string Description
        {
            get { return _sDescription; }
            set { _sDescription = value; }
        }

        public string UIHint
        {
            get { return _sUIHint; }
            set { _sUIHint = value; }
        }

        public string TypeName
        {
            get { return _sTypeName; }
            set { _sTypeName = value; }
        }

        public ElementBase TypeElement
        {
            get { return _oElementBase; }
            set { _oElementBase = value; }
        }

        #endregion
    }
}
