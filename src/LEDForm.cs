namespace ZenviNor
{
    public partial class LEDForm : Form
    {
        public static string LED_Data = "";
        public static string LED_Capcode = "";

        /// <summary>
        /// The 18 setting digits that follow "WS", kept as they were loaded.
        /// </summary>
        private string Settings = "";

        public LEDForm()
        {
            InitializeComponent();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainForm.Configuration_Changed = 1;
            Encode_Message();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            MainForm.Configuration_Changed = 0;
            Close();
        }

        private void LEDForm_Load(object sender, EventArgs e)
        {
            // The flag starts cleared so that only Save reports a change.
            MainForm.Configuration_Changed = 0;
            textBoxCapcode.Text = LED_Capcode;
            Decode_Message();
        }

        /// <summary>
        /// Data from a record is padded with spaces, so the message ends at the last '*' of the
        /// trimmed text. Data that does not start with "WS" and 18 digits gets the default settings
        /// and no message.
        /// </summary>
        private void Decode_Message()
        {
            string Data = LED_Data.Trim();
            Settings = "011006000050000120";
            textBoxMessage.Text = "";
            if ((Data.Length > 20) && (Data[0] == 'W') && (Data[1] == 'S') &&
                Data.Substring(2, 18).All(char.IsDigit) && (Data.LastIndexOf('*') >= 20))
            {
                Settings = Data.Substring(2, 18);
                textBoxMessage.Text = Data.Substring(20, Data.LastIndexOf('*') - 20);
            }
        }

        /// <summary>
        /// Builds "WS", the setting digits, the message and "*". The message box holds at most 80
        /// characters, so a combined event with voice and beacon still fits in pb_data.
        /// </summary>
        private void Encode_Message()
        {
            LED_Capcode = textBoxCapcode.Text;
            // A line break would end the unit's command early, so it is sent as a space.
            LED_Data = "WS" + Settings + textBoxMessage.Text.Replace("\r\n", " ").Replace('\r', ' ') + "*";
        }

        private void textBoxCapcode_TextChanged(object sender, EventArgs e)
        {
            VoiceForm.Check_Capcode(textBoxCapcode);
        }
    }
}
