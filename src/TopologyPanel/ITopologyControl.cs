using GUIDeviceLibrary.TopologyPanel.TopologyControl;
using System.ComponentModel;

namespace GUIDeviceLibrary.TopologyPanel
{
	/// <summary>
	/// This delegate is called when the topology controls states has changed.
	/// </summary>
	/// <param name="TopologyCanBeApplyed">True if the topology can be applyed.</param>
	public delegate void TopologyControlAsChangedHandler(bool TopologyCanBeApplyed);

    /// <summary>
    /// Handlers of topologyAsChangedHandler receive whether the current topology can be applied.
    /// </summary>
    public interface ITopologyControl
    {
        // Events
        event TopologyControlAsChangedHandler topologyAsChangedHandler;

        // Methods
        void SetTopologyMode(TopologyEditionMode edtionMode);
        /// <summary>
        /// Pass true to link this control to the given panel and false to unlink it; the panel is
        /// supplied in both cases.
        /// </summary>
        void LinkTopologyInterface(bool link, TopologyPanel topologyPanel);
        /// <summary>
        /// Resets control state for reuse.
        /// </summary>
        void ReInitialize();

        // Properties
		/// <summary>
		/// Gets or sets the the topology settings.
		/// </summary>
		[Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("ToplogySettings")]
		DeviceSettingsCollection DeviceSettingsCollection { get; set; }
    }
}
