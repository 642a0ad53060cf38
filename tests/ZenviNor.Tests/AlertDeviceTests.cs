/*
 * Tests the alarm event editors end to end. The voice and LED forms turn their static strings into
 * fixed-width codes and back, and the SMS form round-trips a private number and message. Opening
 * the trigger editor splits combined event data. Two tests use a connected unit: one edits list
 * entry 5 into an audio and LED event and checks the frame its test button sends, and the other
 * fills model, button and serial from a registration frame.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviNor.Tests
{
    public class AlertDeviceTests : ProgramTest
    {
        /// <summary>
        /// Its GM part is the voice code for message 07, repeat 02, volume 1, tone 1 and pause 00,
        /// which is a VoiceForm at its defaults with the message set to 7.
        /// </summary>
        private const string Combined = "MM9-GM07021100*WS011006000050000120EXIT NOW*";

        [Fact]
        public void VoiceAndLedData_RoundTripThroughTheirForms()
        {
            // Decode_Message reads only fixed positions, so the padding does no harm: message 07,
            // repeat 03, volume 1, tone 2, pause 05. Saving re-encodes just these 11 characters.
            VoiceForm.Voice_Data = "GM07031205*".PadRight(40);
            Click(Open<VoiceForm>(), "buttonSave_Click");
            Assert.Equal("GM07031205*", VoiceForm.Voice_Data);
            Assert.Equal(1, MainForm.Configuration_Changed);

            // This is not a GM code, so the form keeps its defaults and saving writes GM02021100*.
            VoiceForm.Voice_Data = "WS0*";
            Click(Open<VoiceForm>(), "buttonSave_Click");
            Assert.Equal("GM02021100*", VoiceForm.Voice_Data);

            LEDForm.LED_Data = "WS011006000050000121GO * NOW*".PadRight(60);
            var led = Open<LEDForm>();
            // Check_Capcode refuses a full-length all-zero capcode by dropping its last digit.
            Get<TextBox>(led, "textBoxCapcode").Text = "0000000";
            Assert.Equal("000000", Get<TextBox>(led, "textBoxCapcode").Text);
            Click(led, "buttonSave_Click");
            // The inner star in the message text survives, and only the padding is dropped.
            Assert.Equal("WS011006000050000121GO * NOW*", LEDForm.LED_Data);

            Click(Open<LEDForm>(), "buttonCancel_Click");
            Assert.Equal(0, MainForm.Configuration_Changed);
        }

        [Fact]
        public void SmsEvent_PrivateThreeDigitNumber_RoundTripsThroughItsForm()
        {
            SMSForm.Tmp_PB = new MainForm.PanicButton { event_capcode = "", pb_data = "" };
            var sms = Open<SMSForm>();
            Get<CheckBox>(sms, "chkMember").Checked = false;
            Get<CheckBox>(sms, "chkPrivate").Checked = true;
            // Saving keeps only the digits of the number and joins the message lines with a space.
            Get<TextBox>(sms, "textBoxPhone").Text = "9x11";
            Get<TextBox>(sms, "textBoxMessage").Text = "help\r\nnow";
            Click(sms, "buttonSave_Click");
            Assert.Equal("!SMS-911-help now", SMSForm.Tmp_PB.pb_data.TrimEnd());

            sms = Open<SMSForm>();
            Assert.True(Get<CheckBox>(sms, "chkPrivate").Checked);
            Assert.Equal("911", Get<TextBox>(sms, "textBoxPhone").Text);
            Assert.Equal("help now", Get<TextBox>(sms, "textBoxMessage").Text);
        }

        [Fact]
        public void CombinedEvent_IsSplitOnLoad()
        {
            MainForm.Tmp_PB.event_type = 5;
            MainForm.Tmp_PB.event_capcode = "0000123";
            // The editor must split the padded data on load and leave Tmp_PB unchanged, as the
            // last two asserts check.
            MainForm.Tmp_PB.pb_data = Combined.PadRight(128);
            var edit = Open<PBDeviceEdit>();
            Assert.Equal("GM07021100*", VoiceForm.Voice_Data);
            Assert.Equal("0000123", LEDForm.LED_Capcode);
            Assert.True(Get<CheckBox>(edit, "checkBoxAudio").Checked);
            Assert.True(Get<CheckBox>(edit, "checkBoxLED").Checked);
            Assert.False(Get<CheckBox>(edit, "checkBoxBeacon").Checked);
            Assert.Equal(5, MainForm.Tmp_PB.event_type);
            Assert.Equal(Combined, MainForm.Tmp_PB.pb_data.TrimEnd());
        }

        [Fact]
        public void EditEntry_AudioAndLed_ShowsInList_AndTestSendsIt()
        {
            StartUnit();
            Connect();
            var list = Open<PBList>();
            list.Show();
            var grid = Get<DataGridView>(list, "PBGridView");
            // Grid row 4 is database entry 5, as the asserts after the edit show.
            grid.CurrentCell = grid.Rows[4].Cells[0];
            // Each Answer is set up before the call that opens its form.
            Answer<PBDeviceEdit>(edit =>
            {
                Get<ComboBox>(edit, "comboBoxType").SelectedIndex = 3;
                Get<ComboBox>(edit, "comboBoxButton").SelectedIndex = 2;
                Get<TextBox>(edit, "textBoxUnitcode").Text = "1234567";
                Get<CheckBox>(edit, "checkBoxAudio").Checked = true;
                Get<CheckBox>(edit, "checkBoxLED").Checked = true;
                Answer<VoiceForm>(voice =>
                {
                    Get<TextBox>(voice, "textBoxCapcode").Text = "0000123";
                    Get<NumericUpDown>(voice, "numericMessage").Value = 7;
                    Click(voice, "buttonSave_Click");
                });
                Call(edit, "pictureBoxAudio_MouseDoubleClick", null, null);
                Answer<LEDForm>(led =>
                {
                    Get<TextBox>(led, "textBoxMessage").Text = "EXIT NOW";
                    Click(led, "buttonSave_Click");
                });
                Call(edit, "pictureBoxLED_MouseDoubleClick", null, null);
                Click(edit, "buttonUpdate_Click");
            });
            Call(list, "PBGridView_MouseDoubleClick", null, null);

            // The voice and LED settings join into the same Combined string that the load test
            // splits.
            Assert.Equal(Combined, MainForm.PB_Database[5].pb_data);
            Assert.Equal("CT-104 BUTTON-2 1234567", MainForm.PBarray[4].Device);
            Assert.Equal("MULTIMEDIA   0000123", MainForm.PBarray[4].Events);

            Click(list, "buttonTest_Click");
            // The test frame is a fixed prefix, then the event capcode, then the combined data.
            Assert.Equal("IP11A0000123" + Combined, UnitLog.Last());
            list.Close();
        }

        [Fact]
        public void Register_FillsModelButtonAndUnitCode_FromTheFrame()
        {
            StartUnit("--register 7654321,C,E --register-delay 1");
            Connect();
            var edit = Open<PBDeviceEdit>();
            Click(edit, "buttonRegister_Click");
            Assert.Equal(9, MainForm.Tmp_PB.device_model);
            Assert.Equal(10, MainForm.Tmp_PB.device_button);
            Assert.Equal("7654321", MainForm.Tmp_PB.device_serial);
            // The last two frames sent are !RM1 and then !RM0.
            Assert.Equal(new[] { "!RM1", "!RM0" }, UnitLog.Skip(UnitLog.Length - 2));
        }
    }
}
