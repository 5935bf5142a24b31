/*
 * Decides whether a panel element is shown by comparing a parameter instance's current value with
 * a visibility condition. SplitTestCondition turns the condition into test values: it converts
 * '0x' hex through ControlObject.HexToDez and then maps each value through GetValueIfEnumString
 * for the reference's RefId. CheckVisibilityCondition normalizes the current value the same way
 * and sets CurrentVisibleState when any test value equals it, inverting the result if asked.
 * CheckValidTest gates all of this, and an element without a valid test is visible. The
 * ParameterRef and VisibilityCondition setters re-validate and re-split but do not re-evaluate, so
 * callers must call CheckVisibilityCondition afterwards.
 */
using System;
using System.Windows.Forms;

namespace GenericPlugIn
{
    public class VisibleObject : PanelBaseObject
    {
        /// <summary>
        /// Called whenever both a condition and a reference are set, and also in search mode. It
        /// must be non-null in those cases.
        /// </summary>
        private readonly HelperApplicationProgramNameSpace.HelperApplicationProgram _helperApplProg;

        private XmlLib.ParameterInstanceRef_tType _oParamInstanceRef = null;
        private string _sVisibilityCondition = "";

        /// <summary>
        /// Filled only by CheckValidTest while search mode is on. It holds the parameter id derived
        /// from the reference's RefId.
        /// </summary>
        private string _sSearchForActiveRefParamId = "";

        /// <summary>
        /// Applied last and only for a valid test. An invalid test yields visible whether or not
        /// this is set.
        /// </summary>
        private bool _bInvertVisibilityCondition = false;
        /// <summary>
        /// When true, the value is read from the currently active instance for
        /// _sSearchForActiveRefParamId rather than from the stored reference.
        /// </summary>
        private bool _bSearchForCurrentActiveInstanceRef = false;

        /// <summary>
        /// Split parts after trimming and hex conversion. Empty parts are kept here.
        /// </summary>
        private string[] _sTestConditions = null;
        /// <summary>
        /// Only the non-empty parts after enum mapping, packed in order. The compare loop walks
        /// this array.
        /// </summary>
        private string[] _sTestConditionValues = null;

        /// <summary>
        /// Set true only by CheckValidTest. SplitTestCondition can only clear it.
        /// </summary>
        private bool _bValidTestCondition = false;
        /// <summary>
        /// Starts true, so an element is visible until a valid test says otherwise.
        /// </summary>
        private bool _bCurrentVisibleState = true;

        #region Initialization
        public VisibleObject(HelperApplicationProgramNameSpace.HelperApplicationProgram helperApplProg) : base(PanelObjectTypeEnum.VisibleObject)
        {
            _helperApplProg = helperApplProg;
            _bValidTestCondition = false;
        }

        /// <summary>
        /// Fixes the initial state without a condition. A later CheckVisibilityCondition call
        /// resets it to true because the test is invalid.
        /// </summary>
        public VisibleObject(HelperApplicationProgramNameSpace.HelperApplicationProgram helperApplProg, bool bCurrentVisibleState) : base(PanelObjectTypeEnum.VisibleObject)
        {
            _helperApplProg = helperApplProg;
            _bCurrentVisibleState = bCurrentVisibleState;
            _bValidTestCondition = false;
        }

        /// <summary>
        /// Validation must run before splitting, because SplitTestCondition can clear the flag but
        /// never set it. The state is evaluated immediately.
        /// </summary>
        public VisibleObject(HelperApplicationProgramNameSpace.HelperApplicationProgram helperApplProg, XmlLib.ParameterInstanceRef_tType oParameterRef, string sVisibilityCondition) : base(PanelObjectTypeEnum.VisibleObject)
        {
            _helperApplProg = helperApplProg;
            _oParamInstanceRef = oParameterRef;
            _sVisibilityCondition = sVisibilityCondition;
            CheckValidTest();
            SplitTestCondition();
            CheckVisibilityCondition();
        }

        /// <summary>
        /// The inversion flag is stored before evaluation, so the initial state already reflects
        /// it.
        /// </summary>
        public VisibleObject(HelperApplicationProgramNameSpace.HelperApplicationProgram helperApplProg, XmlLib.ParameterInstanceRef_tType oParameterRef, 
                             string sVisibilityCondition, bool bInvertVisibilityCondition) : base(PanelObjectTypeEnum.VisibleObject)
        {
            _helperApplProg = helperApplProg;
            _oParamInstanceRef = oParameterRef;
            _sVisibilityCondition = sVisibilityCondition;
            _bInvertVisibilityCondition = bInvertVisibilityCondition;
            CheckValidTest();
            SplitTestCondition();
            CheckVisibilityCondition();
        }

        #region Members
        public bool CurrentVisibleState
        {
            get { return _bCurrentVisibleState; }
            // The value set here lasts only until the next CheckVisibilityCondition call.
            set { _bCurrentVisibleState = value; }
        }

        public XmlLib.ParameterInstanceRef_tType ParameterRef
        {
            get { return _oParamInstanceRef; }
            // Changing the reference re-splits the condition, so test values follow the new
            // reference's RefId.
            set
            {
                _oParamInstanceRef = value;
                // In the other order, CheckValidTest would re-enable a condition that
                // SplitTestCondition found to have no test values.
                CheckValidTest(); 
                SplitTestCondition();
            }
        }

        public string VisibilityCondition
        {
            get { return _sVisibilityCondition; }
            set
            {
                _sVisibilityCondition = value; 
                // Same order as in ParameterRef; the new state still needs a
                // CheckVisibilityCondition call.
                CheckValidTest();
                SplitTestCondition(); 
            }
        }

        public bool InvertVisibilityCondition
        {
            get { return _bInvertVisibilityCondition; }
            set { _bInvertVisibilityCondition = value; }
        }

        public bool SearchForCurrentActiveInstanceRef
        {
            get { return _bSearchForCurrentActiveInstanceRef; }
            set
            {
                _bSearchForCurrentActiveInstanceRef = value;
                // Only re-validates. Turning the flag on is what computes
                // _sSearchForActiveRefParamId, and in that mode the reference's own value is no
                // longer checked.
                CheckValidTest();
            }
        }
        #endregion Members
        #endregion Initialization

        #region Functions
        public void CheckVisibilityCondition()
        {
            if (!_bValidTestCondition)
            {
                _bCurrentVisibleState = true;
                return;
            }
            
            // Starts hidden; any matching test value turns it visible.
            _bCurrentVisibleState = false;

            //first get the current value of Parameter instanceref
            string sCurrentValue;
            if (_bSearchForCurrentActiveInstanceRef)
            {
                XmlLib.ParameterInstanceRef_tType oParameterInstanceRef = _helperApplProg.GetActiveParameterInstanceFromParameterId(_sSearchForActiveRefParamId, true);
                // A missing active instance is an error, not a hidden element.
                if (oParameterInstanceRef == null)
                {
                    throw new Exception("ParameterInstanceRef_tType not found for - " + _sSearchForActiveRefParamId);
                }
                sCurrentValue = oParameterInstanceRef.Value.First.ElementValue.StringValue;
            }
            else
            {
                sCurrentValue = _oParamInstanceRef.Value.First.ElementValue.StringValue;
            }
            
            //if the current value is a hex value beginning with 0x, then convert it to a string beginning with DEZ:
            if (sCurrentValue.StartsWith("0x"))
            {
                // Only the lowercase "0x" prefix is detected, so a value starting with "0X" is
                // compared unchanged.
                sCurrentValue = ControlObject.HexToDez(sCurrentValue.Substring(2));
            }
 
            //just check if one of the test values is equal to the current value
            //if so, then set the visible flag to true:
            for (int i = 0; i < _sTestConditionValues.Length; i++)
            {
                // Exact, case-sensitive string equality. The mapping always uses the stored
                // reference's RefId, even in search mode. Example: condition "1;2" with current
                // value "2" matches the second entry and becomes visible, or hidden when inverted.
                if (_helperApplProg.GetValueIfEnumString(_oParamInstanceRef.Attributes.RefId.StringValue, sCurrentValue) == _sTestConditionValues[i])
                {
                    _bCurrentVisibleState = true;
                    break;
                }
            }

            if (_bInvertVisibilityCondition)
            {
                _bCurrentVisibleState = !_bCurrentVisibleState;
            }
        }

        private void CheckValidTest()
        {
            // Reset first so that each call decides afresh.
            _bValidTestCondition = false;
            
            // An empty condition, or one without a parameter reference, is never valid.
            if (_sVisibilityCondition.Length == 0 || _oParamInstanceRef == null)
            {
                return;
            }

            if (_bSearchForCurrentActiveInstanceRef)
            {
                // In search mode only the RefId is needed; the parameter id is resolved through
                // the helper.
                _sSearchForActiveRefParamId = _helperApplProg.GetParameterIdFromParamRefId(_oParamInstanceRef.Attributes.RefId.Value);
            }
            else
            {
                // Outside search mode there must be a first value with non-empty text, because
                // CheckVisibilityCondition reads it.
                if (_oParamInstanceRef == null ||
                    _oParamInstanceRef.Value.Count == 0 ||
                    _oParamInstanceRef.Value.First.ElementValue.StringValue.Length == 0)
                {
                    return;
                }
            }
            _bValidTestCondition = true;
        }

        private void SplitTestCondition()
        {
            if (_sVisibilityCondition.Length == 0 || _oParamInstanceRef == null)
            {
                _bValidTestCondition = false;
                return;
            }

            char[] splitchars = { ';', ',' };

            // IndexOf < 1 means the character is absent or only at index 0. So ";5" is kept whole
            // as one condition, while "5;" is split into "5" and "".
            if (_sVisibilityCondition.IndexOf(";") < 1 && _sVisibilityCondition.IndexOf(",") < 1)		
            {
                //only one test condition
                //if the test condition is a hex value (beginning with 0x), convert
                //it to a string beginning with DEZ:
                if (_sVisibilityCondition.StartsWith("0x"))
                {
                    // This overwrites the stored condition itself, so VisibilityCondition returns
                    // the converted text afterwards.
                    _sVisibilityCondition = ControlObject.HexToDez(_sVisibilityCondition.Substring(2));
                }

                _sTestConditions = new string[1];
                _sTestConditions[0] = _sVisibilityCondition;

                _sTestConditionValues = new string[1];
                _sTestConditionValues[0] = _helperApplProg.GetValueIfEnumString(_oParamInstanceRef.Attributes.RefId.StringValue, _sVisibilityCondition);   
                return;
            }
            
            // String.Split keeps empty entries, so "1,,2" gives three parts.
            _sTestConditions = _sVisibilityCondition.Split(splitchars);
            
            int nTestCount = 0, i;
            for (i = 0; i < _sTestConditions.Length; i++)
            {
                // Trimming happens before the second length check. A whitespace-only part such as
                // " " becomes "" and is not counted.
                if (_sTestConditions[i].Length > 0)
                {
                    _sTestConditions[i] = _sTestConditions[i].Trim();
                }
                if (_sTestConditions[i].Length > 0)
                {
                    //if the test condition is a hex value (beginning with 0x), convert
                    //it to a string beginning with DEZ:
                    if (_sTestConditions[i].StartsWith("0x"))
                    {
                        _sTestConditions[i] = ControlObject.HexToDez(_sTestConditions[i].Substring(2));
                    }
                    nTestCount += 1;
                }
            }
            // The counting pass sizes the values array exactly to the number of non-empty parts.
            if (nTestCount > 0)
            {
                _sTestConditionValues = new string[nTestCount];
                int j = 0;
                for (i = 0; i < _sTestConditions.Length; i++)
                {
                    if (_sTestConditions[i].Length > 0)
                    {
                        _sTestConditionValues[j++] = _helperApplProg.GetValueIfEnumString(_oParamInstanceRef.Attributes.RefId.StringValue, _sTestConditions[i]);
                    }
                }
            }
            else
            {
                // Every part was empty, for example ";,", so the test is invalid and the element
                // stays visible.
                _bValidTestCondition = false;
            }
        }
        #endregion Functions
    };
}
