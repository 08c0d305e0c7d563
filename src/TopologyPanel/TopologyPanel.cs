using GUIDeviceLibrary.TopologyPanel.TopologyControl;
using System;
using System.Windows.Forms;

namespace GUIDeviceLibrary.TopologyPanel
{
	/// <summary>
	/// The panel to which the calling program links its topology control.
	/// </summary>
    public class TopologyPanel : UserControl, ITopologyPanel
    {
        private ITopologyControl topologyControl;
        private bool topologyCanBeApplyed;

        // Events
		/// <summary>
		/// Occurs when the linked control's topology can or can no longer be applied.
		/// </summary>
        public event TopologyDataChangedDelegate TopologyDataChanged;

        // Methods
		/// <summary>
		/// Apply the topology, which from then on is modified, not created.
		/// </summary>
		/// <param name="sender">The sender.</param>
        public void ApplyTopology(Object sender)
        {
            if (topologyControl == null || !topologyCanBeApplyed)
                return;
            topologyControl.SetTopologyMode(TopologyEditionMode.Modification);
            OnTopologyControlAsChanged(false);
        }

        private void OnTopologyControlAsChanged(bool topologyCanBeApplyed)
        {
            this.topologyCanBeApplyed = topologyCanBeApplyed;
            TopologyDataChanged?.Invoke(topologyCanBeApplyed);
        }

        // Properties
		/// <summary>
		/// Gets or sets the linked topology control; null unlinks it.
		/// </summary>
        public ITopologyControl TopologyControl
        {
            get { return topologyControl; }
            set
            {
                if (topologyControl != null)
                {
                    topologyControl.topologyAsChangedHandler -= OnTopologyControlAsChanged;
                    topologyControl.LinkTopologyInterface(false, this);
                }
                topologyControl = value;
                topologyCanBeApplyed = false;
                if (topologyControl != null)
                {
                    topologyControl.topologyAsChangedHandler += OnTopologyControlAsChanged;
                    topologyControl.LinkTopologyInterface(true, this);
                }
            }
        }
    }
}
