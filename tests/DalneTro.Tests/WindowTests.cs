/*
 * Checks window behaviour that needs no device: the defaults and load notice at start, the port
 * list notice, hover help text, parity controls that follow the parity-capable box, the hidden
 * buttons, the counter reset, and the replies to requests made with no port open. Each test starts
 * from a freshly shown window whose notice is 03003.
 */
using System.Windows.Forms;
using Xunit;

namespace DalneTro.Tests
{
    public class WindowTests : FormTest
    {
        [Fact]
        public void StartShowsDefaultsAndLoadNotice()
        {
            Assert.Equal("9600", Text("cbCommSetBaud"));
            Assert.Equal("8", Text("cbCommSetDBits"));
            Assert.Equal("1", Text("cbCommSetSBits"));
            Assert.Equal("None", Text("cbCommSetParity"));
            // 03003 is the load notice, shown before any button is clicked.
            Assert.Equal("03003", Text("tbNoticeCode"));
            Assert.Equal("Notice", Text("tbNoticeType"));
            Assert.Equal("SolsaFen MBLink Successfully Loaded And Initialised", Text("tbNoticeDescription"));
            // The battery test buttons start disabled, and only continuous updating with a
            // suitable device enables them.
            foreach (string name in new[] { "btBCTStart", "btBCTStop", "btBCTEnable", "btBCTDisable" })
                Assert.False(Find<Button>(name).Enabled, name);
        }

        [Fact]
        public void ListPortsGivesNotice()
        {
            Click("ListCommPorts");

            Assert.Equal("03001", Text("tbNoticeCode"));
            // Only the ending is checked, because the list of ports depends on the machine.
            Assert.EndsWith("Is/Are Available On This Machine.", Text("tbNoticeDescription"));
        }

        [Fact]
        public void HoverOverASettingExplainsIt()
        {
            // Hovering alone fills `tbSettingsDesc`, and only the start and end of the long text
            // are checked.
            Hover("tbPS1VPres");

            Assert.StartsWith("VPres: Battery presence voltage", Text("tbSettingsDesc"));
            Assert.EndsWith("or in bad condition during a BCT", Text("tbSettingsDesc"));
        }

        [Fact]
        public void ParityControlsFollowTheParityCapableBox()
        {
            CheckBox capable = Find<CheckBox>("cbParityCapable");

            capable.Checked = true;
            Assert.True(Find<ComboBox>("cbCommSetParity").Enabled);
            Assert.True(Find<ComboBox>("cbNewCommParity").Enabled);
            Assert.True(Find<Button>("BtSendNewParity").Visible);
            // Non-default parities are chosen first, so the reset to "None" below can be seen.
            Find<ComboBox>("cbCommSetParity").SelectedItem = "Even";
            Find<ComboBox>("cbNewCommParity").SelectedItem = "Odd";

            capable.Checked = false;
            Assert.False(Find<ComboBox>("cbCommSetParity").Enabled);
            Assert.False(Find<ComboBox>("cbNewCommParity").Enabled);
            Assert.False(Find<Button>("BtSendNewParity").Visible);
            // Unchecking the box resets both parity choices to "None", not just disabling them.
            Assert.Equal("None", Text("cbCommSetParity"));
            Assert.Equal("None", Text("cbNewCommParity"));
        }

        [Fact]
        public void HiddenButtonsShowTheNoteAndToggleDiagnostics()
        {
            Click("btHiddenNote");
            Assert.Equal("03004", Text("tbNoticeCode"));

            Assert.False(Find<GroupBox>("gbDiagnostics").Visible);
            Click("btHiddenDiag");
            Assert.True(Find<GroupBox>("gbDiagnostics").Visible);
            Click("btHiddenDiag");
            Assert.False(Find<GroupBox>("gbDiagnostics").Visible);
        }

        [Fact]
        public void ResetCountersShowsZeros()
        {
            Find<TextBox>("tbSuccessPolls").Text = "12";
            Find<TextBox>("tbFailedPolls").Text = "3";

            Click("btResetCounters");

            Assert.Equal("0", Text("tbSuccessPolls"));
            Assert.Equal("0", Text("tbFailedPolls"));
        }

        [Fact]
        public void RequestsWithThePortClosedReportNoOpenPort()
        {
            Click("btGetSpecs");

            // With no port open, the request fails at once with 02003, and every identity field
            // falls back to "No Comms!".
            Assert.Equal("02003", Text("tbNoticeCode"));
            Assert.Equal("No Ports Are Open To Initialise Communication", Text("tbNoticeDescription"));
            foreach (string name in new[] { "tbSerialNumber", "tbDeviceCode", "tbDeviceDescription", "tbFirmware", "tbHardware", "tbReleased" })
                Assert.Equal("No Comms!", Text(name));
            // The button stays enabled, so a failed request does not lock it.
            Assert.True(Find<Button>("btGetSpecs").Enabled);

            // The notice is cleared so that the 02003 below must come from the continuous-update
            // click.
            Find<TextBox>("tbNoticeCode").Text = "";
            Click("btContUpdate");
            Assert.Equal("02003", Text("tbNoticeCode"));
            // The hidden comms label and the disabled battery test button show that continuous
            // updating never started.
            Assert.False(Find<Label>("lbComms").Visible);
            Assert.False(Find<Button>("btBCTStart").Enabled);
        }
    }
}
