/*
 * Pairs a communication object declaration with its reference, and answers most properties by
 * preferring the reference's attribute when it is set and falling back to the declaration
 * otherwise. Translated texts come through the helper's language lookup, prefixed by an
 * untranslatable prefix that is chosen the same way. Visibility is held in a list of VisibleObject
 * entries that callers add, and ChooseObject reads this state, forces it and asks for it to be
 * re-evaluated. The Flags string condenses six flag attributes into one short code for display.
 */
using System;
using System.Collections;
using XmlLib;

namespace GenericPlugIn
{
    public class CommObject : PanelBaseObject
    {
        /// <summary>
        /// The reference and the declaration are fixed at construction, and every getter reads
        /// their attributes again on each call.
        /// </summary>
        private readonly ComObjectRefType _oCoRef;
        private readonly ComObjectType _oCo;
        private readonly HelperApplicationProgramNameSpace.HelperApplicationProgram _helperAppProg;
        /// <summary>
        /// Conditions that must all hold for the object to count as visible; an empty list means
        /// visible.
        /// </summary>
        private readonly ArrayList _listVisibleObject = new ArrayList();

        /// <summary>
        /// Must be present in the same order (by index) as the ComObjectRef elements
        /// </summary>
        /// <param name="oCoRef">ComObjectRef</param>
        /// <param name="oCo">ComObject</param>
        public CommObject(HelperApplicationProgramNameSpace.HelperApplicationProgram helperAppProg, ComObjectRefType oCoRef, ComObjectType oCo)
            : base(PanelObjectTypeEnum.CommObject)
        {
            _oCoRef = oCoRef;
            _oCo = oCo;
            _helperAppProg = helperAppProg;
        }

        public ComObjectRefType GetCoRef
        {
            get { return _oCoRef; }
        }

        public ComObjectType GetCo
        {
            get { return _oCo; }
        }

        /// <summary>
        /// Number of the communication object in this application
        /// </summary>
        public string Number
        {
            get
            {
                // Read from the declaration only; the reference is not consulted.
                return (_oCo.Attributes.Number.StringValue);
            }
        }

        /// <summary>
        /// Unique ID of the communication object in the applicationp program
        /// </summary>
        public string IdCo
        {
            get
            {
                return (_oCo.Attributes.Id.StringValue);
            }
        }

        /// <summary>
        /// Unique ID of the communication objec reference in the applicationp program refenece
        /// </summary>
        public string IdCoRef
        {
            get
            {
                // Id of the reference, which is distinct from IdCo, since IdCo comes from the
                // declaration.
                return _oCoRef.Attributes.Id.StringValue;
            }
        }

        /// <summary>
        /// The parent value
        /// </summary>
        public UInt32 ParentValue
        {
            get
            {
                // A parent value of 0 on the reference means none is set, and the bit size derived
                // from Size is returned instead; any other value is returned as it is.
                if (_oCoRef.Attributes.ParentValue.Value == 0)
                {
                    return Helper.CoSizeToBitSize((uint)Size);
                }
                return _oCoRef.Attributes.ParentValue.Value;
            }
        }

        /// <summary>
        /// The size of the the communication object
        /// </summary>
        public XmlAttribComObjectSize_tEnum.ComObjectSize_tEnumeration Size
        {
            get
            {
                // The reference's size is used only when its attribute exists and has text, and
                // otherwise the declaration's size is used. SizeString follows the same rule, so
                // both come from the same element.
                if (_oCoRef.Attributes.Size != null && _oCoRef.Attributes.Size.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.Size.Value;
                }

                return _oCo.Attributes.Size.Value;
            }
        }

        /// <summary>
        /// The AscII name of the communication object
        /// </summary>
        public string Name
        {
            get
            {
                // Name, Description and the six flag properties share this rule: an attribute that
                // is missing or empty on the reference falls back to the declaration.
                if (_oCoRef.Attributes.Name != null && _oCoRef.Attributes.Name.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.Name.StringValue;
                }

                return _oCo.Attributes.Name.StringValue;
            }
        }

        /// <summary>
        /// The Attribute Size as string
        /// </summary>
        public string SizeString
        {
            get
            {
                if (_oCoRef.Attributes.Size != null && _oCoRef.Attributes.Size.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.Size.StringValue;
                }

                return _oCo.Attributes.Size.StringValue;
            }
        }

        /// <summary>
        /// The AscII description of the communication object
        /// </summary>
        public string Description
        {
            get
            {
                if (_oCoRef.Attributes.Description != null && _oCoRef.Attributes.Description.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.Description.StringValue;
                }

                return _oCo.Attributes.Description.StringValue;
            }
        }

        /// <summary>
        /// The ReadFlag of the communication object
        /// </summary>
        public string ReadFlag
        {
            get
            {
                if (_oCoRef.Attributes.ReadFlag != null && _oCoRef.Attributes.ReadFlag.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.ReadFlag.StringValue;
                }

                return _oCo.Attributes.ReadFlag.StringValue;
            }
        }

        /// <summary>
        /// The WriteFlag of the communication object
        /// </summary>
        public string WriteFlag
        {
            get
            {
                if (_oCoRef.Attributes.WriteFlag != null && _oCoRef.Attributes.WriteFlag.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.WriteFlag.StringValue;
                }

                return _oCo.Attributes.WriteFlag.StringValue;
            }
        }

        /// <summary>
        /// The CommunicationFlag of the communication object
        /// </summary>
        public string CommunicationFlag
        {
            get
            {
                if (_oCoRef.Attributes.CommunicationFlag != null && _oCoRef.Attributes.CommunicationFlag.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.CommunicationFlag.StringValue;
                }

                return _oCo.Attributes.CommunicationFlag.StringValue;
            }
        }

        /// <summary>
        /// The TransmitFlag of the communication object
        /// </summary>
        public string TransmitFlag
        {
            get
            {
                if (_oCoRef.Attributes.TransmitFlag != null && _oCoRef.Attributes.TransmitFlag.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.TransmitFlag.StringValue;
                }

                return _oCo.Attributes.TransmitFlag.StringValue;
            }
        }

        /// <summary>
        /// The UpdateFlag of the communication object
        /// </summary>
        public string UpdateFlag
        {
            get
            {
                if (_oCoRef.Attributes.UpdateFlag != null && _oCoRef.Attributes.UpdateFlag.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.UpdateFlag.StringValue;
                }

                return _oCo.Attributes.UpdateFlag.StringValue;
            }
        }

        /// <summary>
        /// The ReadOnInitFlag of the communication object
        /// </summary>
        public string ReadOnInitFlag
        {
            get
            {
                if (_oCoRef.Attributes.ReadOnInitFlag != null && _oCoRef.Attributes.ReadOnInitFlag.StringValue.Length > 0)
                {
                    return _oCoRef.Attributes.ReadOnInitFlag.StringValue;
                }

                return _oCo.Attributes.ReadOnInitFlag.StringValue;
            }
        }

        /// <summary>
        /// The flags of the communication object loaded into one sting
        /// </summary>
        public string Flags
        {
            get
            {
                string sFlags = "";
                // Each of the six flags adds its letter when its text is exactly "Enabled", and
                // "-" otherwise. For example, with only communication and read enabled the result
                // is "CR----", and with all enabled it is "CRWTURI", because ReadOnInit adds two
                // letters.
                sFlags += (this.CommunicationFlag == "Enabled") ? "C" : "-";
                sFlags += (this.ReadFlag == "Enabled") ? "R" : "-";
                sFlags += (this.WriteFlag == "Enabled") ? "W" : "-";
                sFlags += (this.TransmitFlag == "Enabled") ? "T" : "-";
                sFlags += (this.UpdateFlag == "Enabled") ? "U" : "-";
                sFlags += (this.ReadOnInitFlag == "Enabled") ? "RI" : "-";
                return sFlags;
            }
        }

        public string TextPrefix
        {
            get
            {
                string sTextPrefix = "";
                // The reference's prefix replaces the declaration's instead of extending it, and
                // the result is empty when neither has a prefix.
                if (_oCoRef.Attributes.TextPrefixUntranslatable.Value.Length > 0)
                {
                    sTextPrefix += _oCoRef.Attributes.TextPrefixUntranslatable.Value;
                }
                else if (_oCo.Attributes.TextPrefixUntranslatable.Value.Length > 0)
                {
                    sTextPrefix += _oCo.Attributes.TextPrefixUntranslatable.Value;
                }

                return sTextPrefix;
            }
        }

        /// <summary>
        /// Get the Com object text.
        /// </summary>
        public string Text
        {
            get
            {
                // The prefix comes first, then the translated text. The lookup gets the Id and
                // attribute name of whichever element supplies the text, so a reference text is
                // looked up under the reference's id and a declaration text under the
                // declaration's id.
                string sText = TextPrefix;
                if (_oCoRef.Attributes.Text.StringValue.Length > 0)
                {
                    sText += _helperAppProg.GetLanguageString(_oCoRef.Attributes.Id.StringValue, _oCoRef.Attributes.Text.Name, _oCoRef.Attributes.Text.StringValue, true);
                }
                else
                {
                    sText += _helperAppProg.GetLanguageString(_oCo.Attributes.Id.StringValue, _oCo.Attributes.Text.Name, _oCo.Attributes.Text.StringValue, true);
                }

                return sText;
            }
        }

        public string FunctionTextPrefix
        {
            get
            {
                string sFunctionTextPrefix = "";
                // Same choice as in TextPrefix, applied to the function text prefix attribute.
                if (_oCoRef.Attributes.FunctionTextPrefixUntranslatable.Value.Length > 0)
                {
                    sFunctionTextPrefix += _oCoRef.Attributes.FunctionTextPrefixUntranslatable.Value;
                }
                else if (_oCo.Attributes.FunctionTextPrefixUntranslatable.Value.Length > 0)
                {
                    sFunctionTextPrefix += _oCo.Attributes.FunctionTextPrefixUntranslatable.Value;
                }

                return sFunctionTextPrefix;
            }
        }

        /// <summary>
        /// Get the function text of the communication object
        /// if defined in communication object reference then always take this import.
        /// </summary>
        public string FunctionText
        {
            get
            {
                // get the function text prefix first
                string sFuncText = FunctionTextPrefix;

                // Same selection as in Text: a non-empty function text on the reference is
                // translated under the reference's id, and otherwise the declaration's function
                // text is translated under the declaration's id.
                if (_oCoRef.Attributes.FunctionText.StringValue.Length > 0)
                {
                    sFuncText += _helperAppProg.GetLanguageString(_oCoRef.Attributes.Id.StringValue, _oCoRef.Attributes.FunctionText.Name, _oCoRef.Attributes.FunctionText.StringValue, true);
                }
                else
                {
                    sFuncText += _helperAppProg.GetLanguageString(_oCo.Attributes.Id.StringValue, _oCo.Attributes.FunctionText.Name, _oCo.Attributes.FunctionText.StringValue, true);
                }

                return sFuncText;
            }
        }

        /// <summary>
        /// true -> the text is definied in the reference or declaration
        /// </summary>
        public bool IsTextFromRef
        {
            get
            {
                // True only when the reference itself carries a non-empty text; a text that exists
                // only on the declaration gives false.
                return (_oCoRef.Attributes.Text.StringValue.Length > 0);
            }
        }

        /// <summary>
        /// true -> the FunctionText is definied in the reference or declaration
        /// </summary>
        public bool IsFunctionTextFromRef
        {
            get
            {
                // True only for a non-empty function text on the reference itself, matching the
                // branch FunctionText takes.
                return (_oCoRef.Attributes.FunctionText.StringValue.Length > 0);
            }
        }

        public void AddVisibleObject(VisibleObject oVO)
        {
            _listVisibleObject.Add(oVO);
        }

        /// <summary>
        /// Returns false at the first hidden entry without re-evaluating any conditions;
        /// CheckVisible does the re-evaluation.
        /// </summary>
        public bool IsVisible()
        {
            for (int i = 0; i < _listVisibleObject.Count; ++i)
            {
                if (((VisibleObject)_listVisibleObject[i]).CurrentVisibleState == false)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Overload that forces every entry to the given state without evaluating conditions, so
        /// the next CheckVisible can change the state again.
        /// </summary>
        public void IsVisible(bool bVisible)
        {
            for (int i = 0; i < _listVisibleObject.Count; ++i)
            {
                ((VisibleObject)_listVisibleObject[i]).CurrentVisibleState = bVisible;
            }
        }

        /// <summary>
        /// Check if current element is visible
        /// </summary>
        /// <returns>true = is visible false = isn't visible</returns>
        public bool CheckVisible()
        {
            // Every condition is evaluated, even after a hidden one is found, so the
            // CurrentVisibleState of each entry is refreshed; the result is true only when no
            // entry is hidden.
            bool bVisible = true;
            for (int i = 0; i < _listVisibleObject.Count; ++i)
            {
                VisibleObject oVO = ((VisibleObject) _listVisibleObject[i]);
                oVO.CheckVisibilityCondition();

                if (oVO.CurrentVisibleState == false)
                {
                    bVisible = false;
                }
            }

            return bVisible;
        }
    }
}
