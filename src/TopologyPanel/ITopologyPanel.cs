using System;

namespace GUIDeviceLibrary.TopologyPanel
{
	/// <summary>
	/// This delegate is called when the topology control datas has changed.
	/// </summary>
	/// <param name="topologyCanBeApplyed">True if the topology can be applyed.</param>
	public delegate void TopologyDataChangedDelegate(bool topologyCanBeApplyed);

	/// <summary>
	/// Defines the topology panel interface.
	/// </summary>
    public interface ITopologyPanel
    {
        // Events
		/// <summary>
		/// Occurs the topology data changed.
		/// </summary>
		event TopologyDataChangedDelegate TopologyDataChanged;

        // Methods
		/// <summary>
		/// Apply the topology.
		/// </summary>
		/// <param name="sender">The sender.</param>
        void ApplyTopology(Object sender);
    }
}
