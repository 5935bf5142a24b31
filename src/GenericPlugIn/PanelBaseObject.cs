using System.Windows.Forms;

namespace GenericPlugIn
{
    /// <summary>
    /// Base for panel elements. It records which panel object kind a subclass is and passes
    /// value changes on through TriggerPanelValueChanged.
    /// </summary>
    public class PanelBaseObject
    {
        public enum PanelObjectTypeEnum
        {
            PanelBaseObject,
            IconAndText,
            VisibleObject,
            SelectionComboBoxObject,
            EditableComboBoxObject,
            TreeDependingComboBoxObject,
            TreeVisibleObject,
            TreeDependingTreeVisibleObject,
            TreeVisibleGroup,
            TxOnlyObject,
            LabelObject,
            ChooseObject,
            PageObject,
            AssignObject,
            ParameterBlockRenameObject,
            CommObject
        };

        /// <summary>
        /// The parameterless constructor keeps PanelBaseObject. The kind cannot change after
        /// construction.
        /// </summary>
        private PanelObjectTypeEnum _ePanelObject = PanelObjectTypeEnum.PanelBaseObject;

        public PanelBaseObject()
        {
        }

        public PanelBaseObject(PanelObjectTypeEnum ePanelObject)
        {
            _ePanelObject = ePanelObject;
        }

        public PanelObjectTypeEnum PanelObjectType
        {
            get { return _ePanelObject; }
        }

        /// <summary>
        /// Raised when a value on the panel changed; owners pass it up to the page and the
        /// application object.
        /// </summary>
        public event Event_PanelValueChanged TriggerPanelValueChanged;

        public void TriggerPanelValueChangedEvent()
        {
            if (TriggerPanelValueChanged != null)
                TriggerPanelValueChanged();
        }
    }
}
