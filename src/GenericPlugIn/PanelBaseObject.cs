using System.Windows.Forms;

namespace GenericPlugIn
{
    /// <summary>
    /// Base for panel elements. It only records which panel object kind a subclass is.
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
            TxOnlyObject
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

        public PanelObjectTypeEnum PanelObject
        {
            get { return _ePanelObject; }
        }
    }
}
