/*
 * Parameterless delegate types used for panel value and page visibility notifications.
 */
namespace GenericPlugIn
{
	public delegate void Event_PanelValueChanged();
	public delegate void Event_RenewPageVisibility();
}
