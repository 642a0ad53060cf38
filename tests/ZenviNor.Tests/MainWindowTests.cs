/*
 * Drives the main window and the settings form against a simulated unit. It covers the empty panel
 * at start, connecting and showing the unit's values, disconnecting, finding the unit among more
 * than ten ports, and the case with no unit. In the settings form, a chosen port is opened and the
 * unit read, and a port with no unit is left closed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviNor.Tests
{
    public class MainWindowTests : ProgramTest
    {
        [Fact]
        public void Start_ShowsEmptyUnitPanel()
        {
            Assert.Equal("00000000", Get<Label>(Main, "Unit_serial").Text);
            Assert.Equal("0000", Get<Label>(Main, "Unit_firmware").Text);
            Assert.Equal("CONNECT", Get<Button>(Main, "buttonConnect").Text);
        }

        [Fact]
        public void Connect_ShowsUnitValues_ThenDisconnects()
        {
            StartUnit("--serial 1234 --rx 3 --tx 5 --firmware 2.10");
            Connect();
            // The serial is zero-padded to eight digits, while RX, TX and firmware show as the
            // unit gave them.
            Assert.Equal("00001234", Get<Label>(Main, "Unit_serial").Text);
            Assert.Equal("3", Get<Label>(Main, "Unit_RX_frequency").Text);
            Assert.Equal("5", Get<Label>(Main, "Unit_TX_frequency").Text);
            Assert.Equal("2.10", Get<Label>(Main, "Unit_firmware").Text);
            Assert.Equal("DISCONNECT", Get<Button>(Main, "buttonConnect").Text);

            // Once connected, the same button disconnects.
            Click(Main, "buttonConnect_Click");
            Assert.False(MainForm.SPort.IsOpen);
            Assert.Equal("CONNECT", Get<Button>(Main, "buttonConnect").Text);
        }

        [Fact]
        public void Connect_AmongMorePortsThanTen_FindsTheUnit()
        {
            StartUnit();
            // These are eleven dangling links, /dev/ttyUSB90 to /dev/ttyUSB100, so the port list
            // runs past ten entries and Connect must still reach the unit.
            var links = Enumerable.Range(90, 11).Select(n => "/dev/ttyUSB" + n).ToArray();
            try
            {
                foreach (var link in links) { System.Diagnostics.Process.Start("ln", "-s /nonexistent " + link).WaitForExit(); }
                Connect();
            }
            finally
            {
                // Deleting them in finally keeps a failed connect from leaving the links behind.
                foreach (var link in links) { File.Delete(link); }
            }
        }

        [Fact]
        public void Connect_WithNoUnit_FindsNoDevice()
        {
            Click(Main, "buttonConnect_Click");
            Assert.False(MainForm.SPort.IsOpen);
            Assert.Equal(0, MainForm.Unit_Found);
            Assert.Equal("Device not found!", Get<Label>(Main, "labelScreen").Text);
            Assert.Equal("CONNECT", Get<Button>(Main, "buttonConnect").Text);
        }

        [Fact]
        public void Settings_OpenChosenPort_ReadsUnit_ThenCloses()
        {
            StartUnit("--serial 77 --firmware 3.01");
            var settings = Open<SettingForm>();
            var ports = Get<ComboBox>(settings, "comboBoxPorts");
            ports.SelectedItem = "/dev/ttyACM0";
            Click(settings, "buttonOpen_Click");
            Assert.True(MainForm.SPort.IsOpen);
            Assert.Equal(77, MainForm.Device_Serial);
            Assert.Equal("3.01", MainForm.Device_Firmware);

            Click(settings, "buttonClose_Click");
            Assert.False(MainForm.SPort.IsOpen);
        }

        [Fact]
        public void Settings_PortWithNoUnit_StaysClosed()
        {
            var settings = Open<SettingForm>();
            var ports = Get<ComboBox>(settings, "comboBoxPorts");
            Assert.NotEmpty(ports.Items);
            // No unit is started, so the first port must end up closed with Unit_Found at 0, since
            // SettingForm closes any port where no unit answers.
            ports.SelectedIndex = 0;
            Click(settings, "buttonOpen_Click");
            Assert.False(MainForm.SPort.IsOpen);
            Assert.Equal(0, MainForm.Unit_Found);
        }
    }
}
