using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Stubs;
using Xunit;

namespace DalneTro.Tests
{
    /// <summary>
    /// Every serial job, run from the window against the device stand-in on COM7 in the
    /// working folder.
    /// </summary>
    public class DeviceTests : FormTest
    {
        const int Port = 7;
        /// <summary>
        /// The identity values here are what `GetSpecsShowsTheIdentity` expects to see formatted.
        /// For example, `Serial` {7, 42, 1234} becomes "07-00042-00001234".
        /// </summary>
        readonly PowerSupply device = new PowerSupply
        {
            DeviceCode = 100,
            Hardware = new byte[] { 1, 2 },
            Firmware = new byte[] { 3, 4 },
            Released = new byte[] { 15, 12, 10 },
            Serial = new uint[] { 7, 42, 1234 },
        };

        public DeviceTests()
        {
            device.Start(Port);
            Find<NumericUpDown>("udComPort").Value = Port;
            Click("BtOpenCommPort");
        }

        public override void Dispose()
        {
            base.Dispose();
            device.Dispose();
        }

        void Request(string button, string notice)
        {
            // The notice is cleared first, so a notice left over from an earlier job with the same
            // code cannot satisfy the wait.
            Find<TextBox>("tbNoticeCode").Text = "";
            Click(button);
            // Both conditions must hold, so the wait lasts until the expected notice is shown and
            // `btGetSpecs` is enabled again.
            WaitFor(() => Text("tbNoticeCode") == notice && Find<Button>("btGetSpecs").Enabled);
        }

        [Fact]
        public void OpenAndClosePorts()
        {
            // This checks the open done by the constructor, not one done in this test.
            Assert.Equal("01001", Text("tbNoticeCode"));
            Assert.Equal("Communication Port 7 Successfully Opened", Text("tbNoticeDescription"));

            Click("BtCloseCommPort");
            Assert.Equal("01002", Text("tbNoticeCode"));

            Find<NumericUpDown>("udComPort").Value = Port + 1;
            Click("BtOpenCommPort");
            Assert.Equal("02001", Text("tbNoticeCode"));
            Assert.Equal("Communication Port 8 Failed To Open", Text("tbNoticeDescription"));
        }

        [Fact]
        public void CurrentBaudAndParityChangeTheOpenPort()
        {
            Find<CheckBox>("cbParityCapable").Checked = true;
            Find<ComboBox>("cbCommSetBaud").SelectedItem = "14400";
            Find<ComboBox>("cbCommSetParity").SelectedItem = "Even";

            // Reads the window's private port field by reflection. If that field is renamed,
            // `GetField` returns null and the `GetValue` call throws.
            var port = (SerialPort)typeof(MBLink).GetField("serialPort1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.True(port.IsOpen);
            Assert.Equal(14400, port.BaudRate);
            Assert.Equal(Parity.Even, port.Parity);
            // A successful specs request shows the device still answers at the new baud rate and
            // parity.
            Request("btGetSpecs", "01003");
        }

        [Fact]
        public void GetSpecsShowsTheIdentity()
        {
            Request("btGetSpecs", "01003");

            Assert.Equal("07-00042-00001234", Text("tbSerialNumber"));
            Assert.Equal("100", Text("tbDeviceCode"));
            Assert.Equal("DZC-ProtoCon-IE1 -> SolsaFen Modbus Protocol Converter", Text("tbDeviceDescription"));
            Assert.Equal("v1.2", Text("tbHardware"));
            Assert.Equal("v3.4", Text("tbFirmware"));
            Assert.Equal("15-12-10", Text("tbReleased"));
            Assert.True(Find<CheckBox>("cbParityCapable").Checked);
            // The exact received bytes that `TBx_RcdToChar` is expected to list for this identity.
            Assert.Equal("[1][99][2][0][100][1][2][3][4][15][12][10][7][42][0][210][4][0][248][201]", Text("TBx_RcdToChar"));

            // A device code of 7 and an earlier release are expected to give the "not found" text
            // and an unchecked parity box. The later release {1, 3, 10} then checks the box again.
            device.DeviceCode = 7;
            device.Released = new byte[] { 1, 11, 9 };
            Request("btGetSpecs", "01003");
            Assert.Equal("Device Definition Not Found - Software Upgrade Required !", Text("tbDeviceDescription"));
            Assert.False(Find<CheckBox>("cbParityCapable").Checked);

            device.Released = new byte[] { 1, 3, 10 };
            Request("btGetSpecs", "01003");
            Assert.True(Find<CheckBox>("cbParityCapable").Checked);

            Find<NumericUpDown>("udDeviceAdd").Value = 9;
            Request("btGetSpecs", "02004");
            Assert.Equal("No Comms!", Text("tbSerialNumber"));
            Assert.Equal("No Comms!", Text("tbReleased"));
        }

        [Fact]
        public void SendNewCommSettingsMovesTheDevice()
        {
            Find<NumericUpDown>("udNewCommSetAdd").Value = 12;
            Find<ComboBox>("cbNewCommSetBaud").SelectedItem = "38400";
            Request("BtSendNewComm", "01004");

            Assert.Equal(12, device.Address);
            Assert.Equal(4, device.BaudCode);
            Find<NumericUpDown>("udDeviceAdd").Value = 12;
            Request("btGetSpecs", "01003");
        }

        [Fact]
        public void SendNewParity()
        {
            Find<CheckBox>("cbParityCapable").Checked = true;
            Find<ComboBox>("cbNewCommParity").SelectedItem = "Mark";
            Request("BtSendNewParity", "01004");

            Assert.Equal(3, device.Parity);
        }

        [Fact]
        public void SetSerialIsReadBack()
        {
            Find<NumericUpDown>("udPICSerialNoYr").Value = 12;
            Find<NumericUpDown>("udPICSerialNoMd").Value = 345;
            // 16777215 is shown unpadded in the read-back, while year 12 and 345 are padded to
            // "12" and "00345".
            Find<NumericUpDown>("udPICSerialNoPr").Value = 16777215;
            Request("btSetSerial", "01005");

            Request("btGetSpecs", "01003");
            Assert.Equal("12-00345-16777215", Text("tbSerialNumber"));
        }

        [Fact]
        public void UpdateOnceShowsLampsReadingsAndDiagnostics()
        {
            device.Registers[0] = 300;
            device.Registers[10] = 0x4003;  // TempSign; CC, OL
            device.Registers[11] = 0x0104;  // sbQ; BCT enabled
            device.Registers[13] = 245;
            device.Registers[14] = 5;
            device.Registers[15] = 100;
            device.Registers[16] = 7;
            device.Registers[17] = 30;
            device.Registers[18] = 1234;
            device.Registers[90] = 11;
            device.Registers[91] = 22;
            device.Registers[96] = 65;

            // The readings shown below are register values in tenths with at least two integer
            // digits. For example, 245 becomes "24.5", 5 becomes "00.5" and 1234 becomes "123.4".
            Request("btUpdateOnce", "03005");

            Assert.Equal(Color.PaleGreen, Find<Label>("lbPS1CC").BackColor);
            Assert.Equal(Color.Tomato, Find<Label>("lbPS1OL").BackColor);
            Assert.Equal(Color.White, Find<Label>("lbPS1MF").BackColor);
            Assert.Equal(Color.Tomato, Find<Label>("lbPS1BQ").BackColor);
            Assert.Equal(Color.Tomato, Find<Label>("lbPS1BatBad").BackColor);
            Assert.Equal(Color.PaleGreen, Find<Label>("lbPS1BCTJEnabled").BackColor);
            Assert.Equal(Color.PaleGreen, Find<Label>("lbPS1BattCharging").BackColor);
            Assert.Equal("-", Text("lbPS1TempSign"));
            Assert.Equal("300", Text("tbPS1_Watchdog"));
            Assert.Equal("24.5", Text("tbPS1Vout"));
            Assert.Equal("00.5", Text("tbPS1IBat"));
            Assert.Equal("10.0", Text("tbPS1IPSU"));
            Assert.Equal("07.0", Text("tbPS1Temp"));
            Assert.Equal("123.4", Text("tbPS1VPres"));
            Assert.Equal("30", Text("tbPS1BatDetect"));
            Assert.Equal("11", Text("tbDiagRstSlv"));
            Assert.Equal("22", Text("tbDiagRstMas"));
            Assert.Equal("65", Text("tbDiagPakLength"));
            Assert.Equal("2", Text("tbSuccessPolls"));

            // Clearing register 14 alone turns the charging lamp white, so that lamp follows
            // register 14.
            device.Registers[14] = 0;
            Request("btUpdateOnce", "03005");
            Assert.Equal(Color.White, Find<Label>("lbPS1BattCharging").BackColor);

            Find<NumericUpDown>("udMonitorAdd").Value = 9;
            // Monitoring address 9 gets no answer, so notice 02009 is expected.
            Request("btUpdateOnce", "02009");
        }

        [Fact]
        public void ContinuousUpdateRunsUntilStopped()
        {
            Click("btContUpdate");
            Assert.Equal("Updating ...", Text("lbComms"));
            // The "0" prefix lets an empty counter parse as 0: "" becomes "0", and "6" becomes
            // "06", which is 6.
            WaitFor(() => int.Parse("0" + Text("tbSuccessPolls")) >= 6);

            Click("btStopUpdate");
            WaitFor(() => Text("tbNoticeCode") == "03005");
            string polls = Text("tbSuccessPolls");
            // The count is sampled after the stop notice and checked again 500 ms later. An
            // unchanged count shows polling really ended.
            var quiet = System.Diagnostics.Stopwatch.StartNew();
            WaitFor(() => quiet.ElapsedMilliseconds >= 500);
            Assert.Equal(polls, Text("tbSuccessPolls"));
            Assert.True(Find<Button>("btContUpdate").Enabled);
            Assert.False(Find<Button>("btBCTStart").Enabled);

            Find<NumericUpDown>("udMonitorAdd").Value = 9;
            Click("btContUpdate");
            WaitFor(() => Text("lbComms") == "Communications Failure");
            // The counters are reset mid-run, and the wait for exactly one failed poll shows
            // failures keep being counted after the reset.
            Click("btResetCounters");
            WaitFor(() => Text("tbFailedPolls") == "1");
            Click("btStopUpdate");
            WaitFor(() => Text("tbNoticeCode") == "02009");

            // A later run of good cycles ends in success, whatever failed before it.
            Find<NumericUpDown>("udMonitorAdd").Value = 1;
            Click("btContUpdate");
            WaitFor(() => Text("tbSuccessPolls") == "2");
            Click("btStopUpdate");
            // The notice may pass through 03006 while stopping, so this waits for it to move off
            // that code before expecting 03005.
            WaitFor(() => Text("tbNoticeCode") != "03006");
            Assert.Equal("03005", Text("tbNoticeCode"));
        }

        [Fact]
        public void BatteryConditionTestButtonsWriteRegister12()
        {
            device.Registers[10] = 0x1000;  // BCond
            device.Registers[11] = 0x0004;  // BCT enabled
            Click("btContUpdate");

            // Each button is paired with the value it is expected to write to register 12: 1, 2, 4
            // and 8.
            foreach (var command in new[] { ("btBCTStart", 1), ("btBCTStop", 2), ("btBCTEnable", 4), ("btBCTDisable", 8) })
            {
                // Each button is waited for with a bound of 6, because it becomes enabled only
                // once polling has read the registers set above.
                WaitFor(() => Find<Button>(command.Item1).Enabled, 6);
                Click(command.Item1);
                // Right after any battery test command, both Start and Disable are expected to be
                // disabled until the write is done.
                Assert.False(Find<Button>("btBCTStart").Enabled);
                Assert.False(Find<Button>("btBCTDisable").Enabled);
                WaitFor(() => device.Registers[12] == command.Item2);
            }
            // The buttons must be enabled again before stopping, so the last write has completed.
            WaitFor(() => Find<Button>("btBCTStart").Enabled && Find<Button>("btBCTDisable").Enabled, 6);
            Click("btStopUpdate");
        }
    }
}
