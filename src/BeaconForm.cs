/*
 * Edits one beacon event's settings and exchanges them with the rest of the program through two
 * static strings. On load the form clears MainForm.Configuration_Changed, copies Beacon_Capcode
 * into the code box, and decodes Beacon_Data into the controls, or applies defaults when it is
 * empty. Save encodes the controls back into both statics and sets the flag to 1. Cancel sets the
 * flag to 0 and leaves the statics untouched. The two TextChanged handlers keep the code and
 * timeout boxes to digits and reject a full-length value made only of zeros.
 */
namespace ZenviNor
{
    public partial class BeaconForm : Form
    {
		/// <summary>
		/// Layout written by Encode_Message is "ST", one digit each for mode, color and brightness
		/// (index plus one), a five-digit zero-padded timeout, one tone digit (the index itself),
		/// then "*"; for example Strobe, Amber, brightness "6", timeout 60 and tone None give
		/// "ST416000600*".
		/// </summary>
		public static string Beacon_Data = "";
		public static string Beacon_Capcode = "";

		public BeaconForm()
        {
          	InitializeComponent();
		}
		
		private void Clear_To_Default()
		{	
			// Defaults are Strobe, brightness "6", Amber, no tone, an empty code and a 60-second
			// timeout.
			comboBoxMode.SelectedIndex = 3;
			comboBoxBrightness.SelectedIndex = 5;	
			comboBoxColor.SelectedIndex = 0;
			comboBoxTone.SelectedIndex = 0;
			textBoxCapcode.Text = "";
			textBoxTimeout.Text = "60";				
		}

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			MainForm.Configuration_Changed = 1;
			// Encoding runs before Close, so the statics hold the new values once the dialog has
			// closed.
			Encode_Message();
			Close();
        }

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			MainForm.Configuration_Changed = 0;
			Close();
        }

		private void BeaconForm_Load(object sender, System.EventArgs e)
		{
			MainForm.Configuration_Changed = 0;
			textBoxCapcode.Text = Beacon_Capcode;
			Decode_Message();
		}

		private void Decode_Message()
		{
			int Value;
			
			if (Beacon_Data != "")
			{
				if ((Beacon_Data[0] == 'S') && (Beacon_Data[1] == 'T'))
				{ 
					// Subtracting 48 turns an ASCII digit into its value; a stored '0' falls back
					// to index 0 instead of going negative.
					Value = Beacon_Data[2] - 48;
					if (Value > 0)
					{
						comboBoxMode.SelectedIndex = Value - 1;
					}
					else
					{
						comboBoxMode.SelectedIndex = 0;
					}
					
					Value = Beacon_Data[3] - 48;
					if (Value > 0)
					{
						comboBoxColor.SelectedIndex = Value - 1;
					}
					else
					{
						comboBoxColor.SelectedIndex = 0;
					}
					
					Value = Beacon_Data[4] - 48;
					if (Value > 0)
					{
						comboBoxBrightness.SelectedIndex = Value - 1;
					}
					else
					{
						comboBoxBrightness.SelectedIndex = 0;
					}

					// Tone is stored without the plus-one offset, so digit 3 selects item "3" at
					// index 3.
					Value = Beacon_Data[10] - 48;
					if (Value > 0)
					{
						comboBoxTone.SelectedIndex = Value;
					}
					else
					{						
						comboBoxTone.SelectedIndex = 0;
					}
					
					// Characters 5 to 9 hold the timeout; a stored zero becomes 60.
					Value = Int32.Parse(Beacon_Data.Substring(5, 5));
					if (Value > 0)
					{
						textBoxTimeout.Text = Value.ToString();
					}
					else
					{
						textBoxTimeout.Text = "60";
					}
				}
			}
			else
			{	//Set defaults
				Clear_To_Default();
			}
		}
		
		private void Encode_Message()
		{
			int Loop;
			
			//Get the capcode for the single tone or group
			if (textBoxCapcode.Text != "")
			{
				Beacon_Capcode = textBoxCapcode.Text;
			}
			else
			{
				Beacon_Capcode = "";
			}
			
			//Encode the beacon message settings
			Beacon_Data = "ST";
			Loop = comboBoxMode.SelectedIndex + 1;
			Beacon_Data = Beacon_Data + Loop.ToString();
			Loop = comboBoxColor.SelectedIndex + 1;
			Beacon_Data = Beacon_Data +  Loop.ToString();
			Loop = comboBoxBrightness.SelectedIndex + 1;
			Beacon_Data = Beacon_Data +  Loop.ToString();
			// Padding fills the fixed five-character slot that Decode_Message reads back, and
			// MaxLength 5 keeps the text within it; an empty box gives "00000", which decodes as
			// 60.
			Beacon_Data += textBoxTimeout.Text.PadLeft(5, '0');
			Loop = comboBoxTone.SelectedIndex;
			Beacon_Data = Beacon_Data +  Loop.ToString();
			Beacon_Data +=  "*";
		}

		private void textBoxCapcode_TextChanged(object sender, System.EventArgs e)
		{
			string	Value;
			int		Length;
			int		Invalid = 0;
			int		Loop;
			int		Digit=0;

			Value = textBoxCapcode.Text;

			//Only allow 0 through 9 for the group number
			if (Value != "")
			{
				Length = Value.Length;
				for(Loop = 0; Loop < Length; Loop++)
				{
					// Codes 48 to 57 are '0' to '9'. Only the first non-digit is removed per pass;
					// assigning Text raises this handler again to check the shorter value.
					if ((Value[Loop] < 48) || (Value[Loop] > 57))
					{
						textBoxCapcode.Text = Value.Remove(Loop, 1);
						System.Media.SystemSounds.Beep.Play();	
						Invalid = 1;
						break;
					}
				}

				//Check for all zeros and don't allow it
				if ((Invalid == 0) && (Length == textBoxCapcode.MaxLength))
				{
					// Only a full seven-character entry is checked, so "0000000" is cut to
					// "000000" while shorter all-zero codes are kept.
					Digit = 0;
					for (var Loop1 = 0; Loop1 < Length; Loop1++)
					{	
						if (Value[Loop1] == '0')
						{
							Digit++;
						}
					}
					
					if (Digit == Length)
					{
						textBoxCapcode.Text = Value.Remove(Length - 1, 1);
						System.Media.SystemSounds.Beep.Play();	
					}
				}
			}
		}

		private void textBoxTimeout_TextChanged(object sender, System.EventArgs e)
		{
			string	Value;
			int		Length;
			int		Invalid = 0;
			int		Loop;
			int		Digit=0;

			Value = textBoxTimeout.Text;

			//Only allow 0 through 9 for the timeout
			if (Value != "")
			{
				Length = Value.Length;
				for(Loop = 0; Loop < Length; Loop++)
				{
					if ((Value[Loop] < 48) || (Value[Loop] > 57))
					{
						// Drops the offending character. Assigning Text raises this handler
						// again, which re-checks the shorter value.
						textBoxTimeout.Text = Value.Remove(Loop, 1);
						System.Media.SystemSounds.Beep.Play();
						Invalid = 1;
						break;
					}
				}

				//Check for all zeros and don't allow it
				if ((Invalid == 0) && (Length == textBoxTimeout.MaxLength))
				{
					// At the full five characters "00000" is cut to "0000", which still saves and
					// decodes as 60.
					Digit = 0;
					for (var Loop1 = 0; Loop1 < Length; Loop1++)
					{
						if (Value[Loop1] == '0')
						{
							Digit++;
						}
					}
					
					if (Digit == Length)
					{
						textBoxTimeout.Text = Value.Remove(Length - 1, 1);
						System.Media.SystemSounds.Beep.Play();
					}
				}
			}
		}
    }
}
