using System.IO.Ports;

namespace ZenviNor
{
    /// <summary>
    /// Hidden settings (Ctrl+Alt+F10 in the main window): opens or closes one chosen serial port.
    /// The main window reads the result from MainForm's statics and SPort.IsOpen.
    /// </summary>
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            // The list is kept in MainForm the way CheckForComPorts keeps it.
            string[] ports = SerialPort.GetPortNames();
            int c = 0;
            if (ports.Length > MainForm.Comports_Name.Length) { MainForm.Comports_Name = new string[ports.Length]; }
            foreach (string ss in ports)
            { MainForm.Comports_Name[c] = ss; c++; }
            MainForm.Total_Comports = c;
            comboBoxPorts.Items.AddRange(ports);
            if (c > 0) { comboBoxPorts.SelectedIndex = 0; }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (comboBoxPorts.SelectedIndex < 0) { return; }
            // A port must be closed before its name can change.
            if (MainForm.SPort.IsOpen) { MainForm.SPort.Close(); }
            MainForm.Unit_Found = 0;
            MainForm.Comport_Index = comboBoxPorts.SelectedIndex;
            MainForm.Port_Found = MainForm.Comports_Name[MainForm.Comport_Index];
            MainForm.Set_Port(MainForm.Port_Found);
            try { MainForm.SPort.Open(); }
            catch (UnauthorizedAccessException) { }
            catch (System.IO.IOException) { }
            if (MainForm.SPort.IsOpen)
            {
                MainForm.SPort.DiscardInBuffer();
                MainForm.CheckForUnit();
            }
            // A port where no unit answers is not held, as in CheckForComPorts.
            if (MainForm.Unit_Found == 0)
            {
                if (MainForm.SPort.IsOpen) { MainForm.SPort.Close(); }
                MainForm.Status_Line = "Device not found!"; MainForm.Delay_Ticks(15);
            }
            else
            {
                MainForm.Status_Line = "Connected!";
                MainForm.Delay_Ticks(10);
                MainForm.GetUnitSerial();
                MainForm.GetUnitRX();
                MainForm.GetUnitTX();
                MainForm.GetUnitFirmware();
            }
            MainForm.Status_Line = "";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (MainForm.SPort.IsOpen) { MainForm.SPort.Close(); }
            MainForm.Unit_Found = 0;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
