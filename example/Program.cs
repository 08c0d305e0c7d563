/*
 * Console demo that links a device control to a topology panel, fills it from the command-line
 * arguments and applies the topology. Setting the device collection raises the control's event,
 * which the panel relays as its applicability flag, so applying works only when at least one
 * argument was given.
 */
using GUIDeviceLibrary.TopologyPanel;
using GUIDeviceLibrary.TopologyPanel.TopologyControl;
using System;
using System.Windows.Forms;

/// <summary>
/// A program's topology control, holding the devices named on the command line.
/// </summary>
class DeviceTopologyControl : UserControl, ITopologyControl
{
    private DeviceSettingsCollection deviceSettingsCollection = new DeviceSettingsCollection();

    public event TopologyControlAsChangedHandler topologyAsChangedHandler;

    public TopologyEditionMode EditionMode { get; private set; }

    public void SetTopologyMode(TopologyEditionMode edtionMode)
    {
        EditionMode = edtionMode;
        Console.WriteLine("Mode: " + edtionMode);
    }

    /// <summary>
    /// The panel calls this from its TopologyControl setter, after subscribing when linking and
    /// after unsubscribing when unlinking.
    /// </summary>
    public void LinkTopologyInterface(bool link, TopologyPanel topologyPanel)
    {
        if (link)
            topologyPanel.Controls.Add(this);
        else
            topologyPanel.Controls.Remove(this);
        Console.WriteLine((link ? "Linked" : "Unlinked") + ", controls: " + topologyPanel.Controls.Count);
    }

    public void ReInitialize() => deviceSettingsCollection.Clear();

    public DeviceSettingsCollection DeviceSettingsCollection
    {
        get { return deviceSettingsCollection; }
        set
        {
            deviceSettingsCollection = value;
            // Signals true only for a non-empty collection, and the panel stores this as whether
            // ApplyTopology may proceed.
            topologyAsChangedHandler?.Invoke(value.Count > 0);
        }
    }
}

static class Program
{
    static void Main(string[] args)
    {
        var panel = new TopologyPanel();
        panel.TopologyDataChanged += canBeApplyed => Console.WriteLine("Can be applied: " + canBeApplyed);
        var control = new DeviceTopologyControl();
        panel.TopologyControl = control;
        control.SetTopologyMode(TopologyEditionMode.Creation);
        var devices = new DeviceSettingsCollection();
        foreach (var name in args) devices.Add(name);
        // With arguments "a b", Count is 2, so the panel prints "Can be applied: True", and the
        // next call switches to Modification and prints False; with no arguments the mode stays
        // Creation.
        control.DeviceSettingsCollection = devices;
        panel.ApplyTopology(control);
        panel.TopologyControl = null;
    }
}
