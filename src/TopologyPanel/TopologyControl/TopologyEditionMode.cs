namespace GUIDeviceLibrary.TopologyPanel.TopologyControl
{
	/// <summary>
	/// Define the edition mode of a topology.
	/// </summary>
    public enum TopologyEditionMode : int
    {
		/// <summary>
		/// The topology is in creating mode.
		/// </summary>
        Creation = 0,

		/// <summary>
		/// The topology is in modifying mode.
		/// </summary>
        Modification = 1
    }
}
