namespace ZenviNor
{
    public partial class VoiceForm : Form
    {
        public static string Voice_Data = "";
        public static string Voice_Capcode = "";

        public VoiceForm()
        {
            InitializeComponent();
        }

        private void Clear_To_Default()
        {
            // The defaults of "GM02021100*": message 02, repeat 02, volume 1, tone 1, pause 00.
            numericMessage.Value = 2;
            numericRepeat.Value = 2;
            comboBoxVolume.SelectedIndex = 1;
            comboBoxTone.SelectedIndex = 1;
            numericPause.Value = 0;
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

        private void VoiceForm_Load(object sender, EventArgs e)
        {
            // The flag starts cleared so that only Save reports a change.
            MainForm.Configuration_Changed = 0;
            textBoxCapcode.Text = Voice_Capcode;
            Decode_Message();
        }

        /// <summary>
        /// Reads the fixed positions written by Encode_Message. Data from a record may carry
        /// trailing spaces; data that does not start with "GM" and a digit in each field keeps the
        /// defaults.
        /// </summary>
        private void Decode_Message()
        {
            Clear_To_Default();
            if ((Voice_Data.Length > 10) && (Voice_Data[0] == 'G') && (Voice_Data[1] == 'M') &&
                Voice_Data.Substring(2, 8).All(char.IsDigit))
            {
                numericMessage.Value = int.Parse(Voice_Data.Substring(2, 2));
                numericRepeat.Value = int.Parse(Voice_Data.Substring(4, 2));
                comboBoxVolume.SelectedIndex = Voice_Data[6] - 48;
                comboBoxTone.SelectedIndex = Voice_Data[7] - 48;
                numericPause.Value = int.Parse(Voice_Data.Substring(8, 2));
            }
        }

        /// <summary>
        /// Builds the 11-character code: "GM", the message number and repeat count as two digits,
        /// volume and tone as one digit each (tone 0 is none, as in BeaconForm), the pause as two
        /// digits, then "*". PBDeviceEdit cuts combined event data at these fixed widths.
        /// </summary>
        private void Encode_Message()
        {
            Voice_Capcode = textBoxCapcode.Text;
            Voice_Data = "GM" + ((int)numericMessage.Value).ToString("00") + ((int)numericRepeat.Value).ToString("00");
            Voice_Data += comboBoxVolume.SelectedIndex.ToString() + comboBoxTone.SelectedIndex.ToString();
            Voice_Data += ((int)numericPause.Value).ToString("00") + "*";
        }

        private void textBoxCapcode_TextChanged(object sender, EventArgs e)
        {
            Check_Capcode(textBoxCapcode);
        }

        /// <summary>
        /// The capcode rule of BeaconForm, shared with LEDForm: digits only, and a full-length code
        /// of zeros is refused. Setting Text raises the box's handler again on the shorter text.
        /// </summary>
        internal static void Check_Capcode(TextBox box)
        {
            string Value;
            int Length;
            int Invalid = 0;
            int Digit = 0;

            Value = box.Text;

            //Only allow 0 through 9 for the capcode
            if (Value != "")
            {
                Length = Value.Length;
                for (int Loop = 0; Loop < Length; Loop++)
                {
                    if ((Value[Loop] < 48) || (Value[Loop] > 57))
                    {
                        box.Text = Value.Remove(Loop, 1);
                        System.Media.SystemSounds.Beep.Play();
                        Invalid = 1;
                        break;
                    }
                }

                //Check for all zeros and don't allow it
                if ((Invalid == 0) && (Length == box.MaxLength))
                {
                    for (int Loop = 0; Loop < Length; Loop++)
                    {
                        if (Value[Loop] == '0')
                        {
                            Digit++;
                        }
                    }

                    if (Digit == Length)
                    {
                        box.Text = Value.Remove(Length - 1, 1);
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
            }
        }
    }
}
