/*
 * Wraps a single WinForms Label for a panel object and keeps its text, visibility and access
 * settings in fields, so they can be set before or after the Label exists. The constructor checks
 * that the id for the chosen text source is present, shows an error dialog if it is not, and still
 * builds the object. CreateWindowElement makes the Label; before that call, SetLocation and
 * SetSize are ignored and IsVisible only records the value. Clicking the label moves a linked
 * control to the label's vertical position and gives it focus.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GenericPlugIn
{
    class LabelObject : PanelBaseObject
    {
        private string _sParamRefId;
        private readonly string _sParameterId;
        private string _sText;
        private readonly HelperApplicationProgramNameSpace.HelperApplicationProgram _helperApplProg;

        /// <summary>
        /// Stays null until CreateWindowElement runs; the property setters and DisposeAllControls
        /// check for null before touching it.
        /// </summary>
        Label _oLabel = null;
        /// <summary>
        /// Control that Control_Click moves and focuses; it is set on each CreateWindowElement call
        /// and may be null.
        /// </summary>
        Control _selectOnLabelClick = null;
        bool _bCopyToolTipIntoClipboard = false;
        bool _bCopyRefIdIntoClipboard = false;
        readonly bool _bTextFromRef = true;

        /// <summary>
        /// Starts false, so a Label created before IsVisible is set to true is created hidden.
        /// </summary>
        bool _bVisible = false;
        XmlLib.XmlAttribAccess_tEnum.Access_tEnumeration _eAccess = XmlLib.XmlAttribAccess_tEnum.Access_tEnumeration.eread_write;

        public LabelObject(HelperApplicationProgramNameSpace.HelperApplicationProgram helperAppProg, string sText, string sId, bool bTextFromRef, string sParameterId)
            : base(PanelObjectTypeEnum.LabelObject)
        {
            _helperApplProg = helperAppProg;
            _sParamRefId = sId;
            _sParameterId = sParameterId;
            _bTextFromRef = bTextFromRef;

            // Only the id that matches the chosen text source is checked; the dialog is
            // informational and construction continues with the missing id.
            if (_bTextFromRef)
            {
                if (_sParamRefId == null || _sParamRefId.Length == 0)
                {
                    var oMessageBox = new MyMessageBox(
                        @"LabelObject: Text from ParamRef chosen but no ParamRefId!",
                        "Error",
                        MessageBoxButtons.OK,
                        SystemIcons.Error,
                        _helperApplProg,
                        MyMessageBox.TranslationMode.NoTranslation);
                    oMessageBox.ShowDialog();
                }
            }
            if (!_bTextFromRef)
            {
                if (_sParameterId == null || _sParameterId.Length == 0)
                {
                    var oMessageBox = new MyMessageBox(
                        @"LabelObject: Text from Parameter chosen but no ParameterId!",
                        "Error",
                        MessageBoxButtons.OK, SystemIcons.Error,
                        _helperApplProg,
                        MyMessageBox.TranslationMode.NoTranslation);
                    oMessageBox.ShowDialog();
                }
            }
            // The stored text is the converted form of sText, and that converted text is what the
            // Label later shows.
            _sText = XmlLib.Helper.NewLine2EnvironmentNewLine(sText);
        }

        public string Id
        {
            get { return _sParamRefId; }
            set { _sParamRefId = value; }
        }
        public string Text
        {
            get { return _sText; }
            set { _sText = value; }
        }
        /// <summary>
        /// Disposes only the Label; the field keeps its reference, and the linked click control is
        /// not disposed here.
        /// </summary>
        public void DisposeAllControls()
        {
            if (_oLabel != null) _oLabel.Dispose();
        }

        public Point SetLocation
        {
            set
            {
                if (_oLabel != null) _oLabel.Location = value;
            }
        }
        public Size SetSize
        {
            set
            {
                if (_oLabel != null) _oLabel.Size = value;
            }
        }
        public bool IsVisible
        {
            get { return _bVisible; }
            set
            {
                _bVisible = value;
                // Visible is written only when it differs, so setting the same value again does
                // not touch the control.
                if (_oLabel != null && _oLabel.Visible != value)
                    _oLabel.Visible = value;
            }
        }
        public bool CopyToolTipIntoClipboard
        {
            get { return _bCopyToolTipIntoClipboard; }
            set
            {
                _bCopyToolTipIntoClipboard = value;
                SetToolTip();
            }
        }
        public bool CopyRefIdClipboard
        {
            get { return _bCopyRefIdIntoClipboard; }
            set
            {
                _bCopyRefIdIntoClipboard = value;
                SetToolTip();
            }
        }
        public XmlLib.XmlAttribAccess_tEnum.Access_tEnumeration Access
        {
            get { return _eAccess; }
            set { _eAccess = value; }
        }
        /// <summary>
        /// With no access it returns before any Label exists, so later location, size and
        /// visibility setters do nothing; a panel passed as null leaves the new Label unattached.
        /// </summary>
        public void CreateWindowElement(ref Panel oPanel, Size oSize, Control selectOnLabelClick)
        {
            if (_eAccess == XmlLib.XmlAttribAccess_tEnum.Access_tEnumeration.eno_access)
                return;
            // Disposes any earlier Label so repeated calls replace it instead of leaving stale
            // labels behind.
            if (_oLabel != null)
                _oLabel.Dispose();
            _oLabel = new Label
            {
                Size = oSize,
                Text = _sText,
                TextAlign = ContentAlignment.MiddleLeft,
                Visible = IsVisible
            };
            _selectOnLabelClick = selectOnLabelClick;
            // The handler is attached to each new Label; the replaced one was disposed above.
            _oLabel.Click += new System.EventHandler(this.Control_Click);
            if (oPanel != null)
                oPanel.Controls.Add(_oLabel);
            SetToolTip();
        }
        void SetToolTip()
        {
        }
        private void Control_Click(object sender, System.EventArgs e)
        {
            ControlClicked();
            if (_selectOnLabelClick == null)
                return;
            // X is kept and only Y is taken from the label: a control at (200,10) and a label at
            // (5,40) give (200,40).
            _selectOnLabelClick.Location = new Point(_selectOnLabelClick.Location.X, _oLabel.Location.Y);
            _selectOnLabelClick.Focus();
        }

        void ControlClicked()
        {
        }
    }
}
