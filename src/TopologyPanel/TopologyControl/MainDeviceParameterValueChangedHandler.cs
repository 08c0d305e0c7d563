namespace GUIDeviceLibrary.TopologyPanel.TopologyControl
{
	/// <summary>
	/// This handler is called when a device detect other device related to it.
	/// </summary>
    public delegate void MainDeviceParameterValueChangedHandler();
}
