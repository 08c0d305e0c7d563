/*
 * The test class acts as the linked control itself, writing link calls, mode changes and the
 * panel's relayed flags into one log so their order can be checked. xUnit builds a fresh instance
 * for each test, so every panel starts unlinked.
 */
using GUIDeviceLibrary.TopologyPanel;
using GUIDeviceLibrary.TopologyPanel.TopologyControl;
using System.Collections.Generic;
using Xunit;

namespace GUIDeviceLibraryTests
{
    public class TopologyPanelTests : ITopologyControl
    {
        private readonly List<object> log = new List<object>();
        private readonly TopologyPanel panel = new TopologyPanel();

        public event TopologyControlAsChangedHandler topologyAsChangedHandler;
        public void SetTopologyMode(TopologyEditionMode edtionMode) => log.Add(edtionMode);
        public void LinkTopologyInterface(bool link, TopologyPanel topologyPanel) => log.Add((link, topologyPanel));
        public void ReInitialize() { }
        public DeviceSettingsCollection DeviceSettingsCollection { get; set; }

        /// <summary>
        /// The panel's event writes into this instance's log, so flags raised through another
        /// linked control still land here.
        /// </summary>
        public TopologyPanelTests() => panel.TopologyDataChanged += value => log.Add(value);

        [Fact]
        public void LinkingRelaysTheControlStateUntilItIsReplacedOrCleared()
        {
            var other = new TopologyPanelTests();
            panel.TopologyControl = this;
            topologyAsChangedHandler(true);
            panel.TopologyControl = other;
            panel.ApplyTopology(this);
            // After being replaced, this instance's event has no subscriber, so the
            // null-conditional call does nothing; the same holds for other after unlinking.
            topologyAsChangedHandler?.Invoke(false);
            other.topologyAsChangedHandler(false);
            panel.TopologyControl = null;
            other.topologyAsChangedHandler?.Invoke(true);
            Assert.Equal(new object[] { (true, panel), true, (false, panel), false }, log);
            Assert.Equal(new object[] { (true, panel), (false, panel) }, other.log);
        }

        [Fact]
        public void ApplyingModifiesAnApplicableTopologyOnly()
        {
            panel.ApplyTopology(this);
            panel.TopologyControl = this;
            topologyAsChangedHandler(false);
            // Ignored because the last flag was false; only the following true flag lets the next
            // call log Modification and then false, which also blocks the repeated call.
            panel.ApplyTopology(this);
            topologyAsChangedHandler(true);
            panel.ApplyTopology(this);
            panel.ApplyTopology(this);
            Assert.Equal(new object[] { (true, panel), false, true, TopologyEditionMode.Modification, false }, log);
        }
    }
}
