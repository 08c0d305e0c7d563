using System.Collections.ObjectModel;

namespace GUIDeviceLibrary.TopologyPanel.TopologyControl
{
	/// <summary>
	/// Holds the device settings of a topology control.
	/// </summary>
    public class DeviceSettingsCollection : Collection<object>
    {
    }
}
