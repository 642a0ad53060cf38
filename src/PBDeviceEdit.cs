/*
 * Edits one wireless alert-device record held in the shared MainForm.Tmp_PB: its model, button,
 * serial number, supervision and status flags, and the alert event it triggers. The event is
 * stored as an integer: 1 or 2 for an SMS group, 10 for cancel, and 3 to 9 for audio, LED and
 * beacon outputs encoded as 2 plus a bitmask (audio 1, LED 2, beacon 4). On load, the stored
 * pb_data is split into the static data fields of VoiceForm, LEDForm, BeaconForm and CancelForm.
 * Refresh_Screen rebuilds event_capcode and pb_data from those fields after every change, while
 * double-clicking an event picture opens that part's dialog. Register mode listens on
 * MainForm.SPort for one device frame and fills the model, serial and button from it.
 * MainForm.exitFlag is shared by the scan loop and the buttons and keys that stop it.
 */
namespace ZenviNor
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO.Ports;
  using System.Media;
  using System.Windows.Forms;

  /// <summary>
  /// Every control writes straight into MainForm.Tmp_PB as it changes, so Cancel does not restore
  /// Tmp_PB; it only leaves PB_Info_Changed at 0.
  /// </summary>
  public class PBDeviceEdit : Form
  {
    /// <summary>
    /// Text of the last frame read while registering, cut at its first '*'. Scan_For_Page reads the
    /// serial, button and model characters from fixed positions in it.
    /// </summary>
    public static string PB_Registered_Data = "";

    public static string MM_Event_Data = "";

    public static string MM_Capcode = "";

    /// <summary>
    /// Set to 1 while Scan_For_Page is running. While it is 1, Update, Cancel, Clear and Escape
    /// only stop the scan instead of doing their normal work.
    /// </summary>
    public static int In_Register_Mode = 0;

    /// <summary>
    /// Remembers whether the record belongs to SMS group 1 or 2, so that ticking SMS again restores
    /// that group instead of defaulting to 1.
    /// </summary>
    public static int SMS_Group_Member = 0;

    private IContainer components;

    private Button buttonRegister;

    private Button buttonCancel;

    private Button buttonUpdate;

    private Button buttonClear;

    private GroupBox groupBoxDevice;

    private GroupBox groupBoxEvent;

    private ComboBox comboBoxType;

    private TextBox textBoxUnitcode;

    private CheckBox checkBoxSupervision;

    private Label labelType;

    private Label labelCode;

    private PictureBox pictureBoxType;

    private CheckBox checkBoxCancel;

    private CheckBox checkBoxBeacon;

    private CheckBox checkBoxLED;

    private CheckBox checkBoxAudio;

    private CheckBox checkBoxSMS;

    private Label label1;

    private ComboBox comboBoxButton;

    private PictureBox pictureBoxCancel;

    private PictureBox pictureBoxBeacon;

    private PictureBox pictureBoxLED;

    private PictureBox pictureBoxAudio;

    private PictureBox pictureBoxSMS;

    private CheckBox checkBoxStatus;

    private Label label3;

    private Label label2;

    private Label label6;

    private Label label5;

    private Label label4;

    public PBDeviceEdit()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Outside register mode, this accepts the edits and closes the form. During a scan, it only
    /// sets exitFlag so the scan loop ends.
    /// </summary>
    private void buttonUpdate_Click(object sender, EventArgs e)
    {
      if (In_Register_Mode == 0)
      {
        PBList.PB_Info_Changed = 1;
        // TextChanged does not copy an empty box into device_serial, so this copy is what clears
        // the serial when the box has been emptied.
        MainForm.Tmp_PB.device_serial = this.textBoxUnitcode.Text;
        this.Close();
      }
      else
      {
        // Any nonzero exitFlag ends the scan loop, which repeats only while exitFlag is 0; 5 is
        // the value used by every stop request in this form.
        MainForm.exitFlag = 5;
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      if (In_Register_Mode == 0)
      {
        PBList.PB_Info_Changed = 0;
        this.Close();
        return;
      }

      MainForm.exitFlag = 5;
    }

    /// <summary>
    /// Resets every Tmp_PB field to empty or zero and redraws. Because event_type becomes 0,
    /// Refresh_Screen leaves event_capcode and pb_data empty and hides all event pictures.
    /// </summary>
    private void buttonClear_Click(object sender, EventArgs e)
    {
      if (In_Register_Mode == 0)
      {
        MainForm.Tmp_PB.device_serial = "";
        MainForm.Tmp_PB.event_capcode = "";
        MainForm.Tmp_PB.device_model = 0;
        MainForm.Tmp_PB.device_button = 0;
        MainForm.Tmp_PB.event_type = 0;
        MainForm.Tmp_PB.pb_data = "";
        MainForm.Tmp_PB.supervision = 0;
        MainForm.Tmp_PB.status = 0;
        this.Refresh_Screen();
        return;
      }

      MainForm.exitFlag = 5;
    }

    /// <summary>
    /// Refresh_Screen sets comboBoxType.SelectedIndex to this same value, which raises no further
    /// SelectedIndexChanged, so the call does not loop.
    /// </summary>
    private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
    {
      MainForm.Tmp_PB.device_model = this.comboBoxType.SelectedIndex;
      this.Refresh_Screen();
    }

    /// <summary>
    /// Pushes Tmp_PB into the controls, picks the model picture, and then, for any event type,
    /// rebuilds event_capcode and pb_data from the static data held by the four event dialogs.
    /// Setting a combo index or the text box raises that control's change handler only when the
    /// value actually differs.
    /// </summary>
    private void Refresh_Screen()
    {
      this.comboBoxType.SelectedIndex = MainForm.Tmp_PB.device_model;
      this.comboBoxButton.SelectedIndex = MainForm.Tmp_PB.device_button;
      this.textBoxUnitcode.Text = MainForm.Tmp_PB.device_serial.Trim();
      if (MainForm.Tmp_PB.supervision == 0)
      {
        this.checkBoxSupervision.Checked = false;
      }
      else
      {
        this.checkBoxSupervision.Checked = true;
      }
      // The status flag is inverted against the box: status 0 shows the box ticked, and unticking
      // it stores 1 (see checkBoxStatus_CheckedChanged).
      if (MainForm.Tmp_PB.status == 0)
      {
        this.checkBoxStatus.Checked = true;
      }
      else
      {
        this.checkBoxStatus.Checked = false;
      }
      // The model picture is hidden first and shown again only when device_model is above 0, so
      // model 0, the blank combo entry, shows no picture.
      this.pictureBoxType.Visible = false;
      this.pictureBoxSMS.Image = Properties.Resources.SMS1;
      this.pictureBoxCancel.Image = Properties.Resources.Cancel1;
      this.pictureBoxAudio.Image = Properties.Resources.Speaker1;
      this.pictureBoxLED.Image = Properties.Resources.LED1;
      this.pictureBoxBeacon.Image = Properties.Resources.Beacon1;
      // Each device_model is an index into comboBoxType's item list; for example, index 6 is the
      // seventh item and gets the CT151 image. Models 4 and 5 both use the CT105 image.
      if (MainForm.Tmp_PB.device_model == 1)
      {
        this.pictureBoxType.Image = Properties.Resources.CT101;
      }
      else if (MainForm.Tmp_PB.device_model == 2)
      {
        this.pictureBoxType.Image = Properties.Resources.CT102;
      }
      else if (MainForm.Tmp_PB.device_model == 3)
      {
        this.pictureBoxType.Image = Properties.Resources.CT104;
      }
      else if (MainForm.Tmp_PB.device_model == 4)
      {
        this.pictureBoxType.Image = Properties.Resources.CT105;
      }
      else if (MainForm.Tmp_PB.device_model == 5)
      {
        this.pictureBoxType.Image = Properties.Resources.CT105;
      }
      else if (MainForm.Tmp_PB.device_model == 6)
      {
        this.pictureBoxType.Image = Properties.Resources.CT151;
      }
      else if (MainForm.Tmp_PB.device_model == 7)
      {
        this.pictureBoxType.Image = Properties.Resources.CT152;
      }
      else if (MainForm.Tmp_PB.device_model == 8)
      {
        this.pictureBoxType.Image = Properties.Resources.CT154;
      }
      else if (MainForm.Tmp_PB.device_model == 9)
      {
        this.pictureBoxType.Image = Properties.Resources.CT155;
      }
      else if (MainForm.Tmp_PB.device_model == 10)
      {
        this.pictureBoxType.Image = Properties.Resources.CT156;
      }
      else if (MainForm.Tmp_PB.device_model == 11)
      {
        this.pictureBoxType.Image = Properties.Resources.CT157;
      }
      if (MainForm.Tmp_PB.device_model > 0)
      {
        this.pictureBoxType.Visible = true;
      }
      // For a combined event, one capcode stands for every output, because the audio, LED and
      // beacon double-click handlers keep all three capcodes equal. Example: event_type 9 gives
      // outputs 7, so pb_data becomes "MMD-" followed by the voice, beacon and LED data.
      if (MainForm.Tmp_PB.event_type == 10)
      {
        MainForm.Tmp_PB.event_capcode = CancelForm.Cancel_Capcode;
        MainForm.Tmp_PB.pb_data = CancelForm.Cancel_Data;
      }
      else if (MainForm.Tmp_PB.event_type > 0)
      {
        // The same decoding as Find_Device_Type, reversed: subtracting 2 gives the bitmask, so
        // event_type 5 gives outputs 3, which is audio plus LED. Event types 1 and 2 give outputs
        // below 1, so they match no branch and pb_data is left as is.
        int outputs = MainForm.Tmp_PB.event_type - 2;
        if (outputs == 1)
        {
          MainForm.Tmp_PB.event_capcode = VoiceForm.Voice_Capcode;
          MainForm.Tmp_PB.pb_data = VoiceForm.Voice_Data;
        }
        else if (outputs == 2)
        {
          MainForm.Tmp_PB.event_capcode = LEDForm.LED_Capcode;
          MainForm.Tmp_PB.pb_data = LEDForm.LED_Data;
        }
        else if (outputs == 4)
        {
          MainForm.Tmp_PB.event_capcode = BeaconForm.Beacon_Capcode;
          MainForm.Tmp_PB.pb_data = BeaconForm.Beacon_Data;
        }
        else if (outputs == 3)
        {
          MainForm.Tmp_PB.event_capcode = VoiceForm.Voice_Capcode;
          // The 4-character prefix marks which outputs follow. PBDeviceEdit_Load depends on that
          // prefix length and on the part order when it splits pb_data again.
          MainForm.Tmp_PB.pb_data = "MM9-" + VoiceForm.Voice_Data + LEDForm.LED_Data;
        }
        else if (outputs == 5)
        {
          MainForm.Tmp_PB.event_capcode = VoiceForm.Voice_Capcode;
          MainForm.Tmp_PB.pb_data = "MM5-" + VoiceForm.Voice_Data + BeaconForm.Beacon_Data;
        }
        else if (outputs == 6)
        {
          MainForm.Tmp_PB.event_capcode = LEDForm.LED_Capcode;
          MainForm.Tmp_PB.pb_data = "MMC-" + BeaconForm.Beacon_Data + LEDForm.LED_Data;
        }
        else if (outputs == 7)
        {
          MainForm.Tmp_PB.event_capcode = VoiceForm.Voice_Capcode;
          MainForm.Tmp_PB.pb_data = "MMD-" + VoiceForm.Voice_Data + BeaconForm.Beacon_Data + LEDForm.LED_Data;
        }
      }
      // Visibility of the event pictures is recomputed last, once event_type is final.
      this.Refresh_Boxes();
    }

    /// <summary>
    /// Hides all five event pictures, then shows only the ones that event_type selects. Each case
    /// returns early, so exactly one branch applies.
    /// </summary>
    private void Refresh_Boxes()
    {
      this.pictureBoxSMS.Visible = false;
      this.pictureBoxAudio.Visible = false;
      this.pictureBoxLED.Visible = false;
      this.pictureBoxBeacon.Visible = false;
      this.pictureBoxCancel.Visible = false;
      if (MainForm.Tmp_PB.event_type == 1 || MainForm.Tmp_PB.event_type == 2)
      {
        this.pictureBoxSMS.Visible = true;
        return;
      }

      if (MainForm.Tmp_PB.event_type == 10)
      {
        this.pictureBoxCancel.Visible = true;
        return;
      }

      if (MainForm.Tmp_PB.event_type > 0)
      {
        // Example: event_type 8 gives outputs 6, so the LED and beacon pictures are shown and the
        // audio picture stays hidden.
        int outputs = MainForm.Tmp_PB.event_type - 2;
        if (outputs == 1)
        {
          this.pictureBoxAudio.Visible = true;
          return;
        }

        if (outputs == 2)
        {
          this.pictureBoxLED.Visible = true;
          return;
        }

        if (outputs == 4)
        {
          this.pictureBoxBeacon.Visible = true;
          return;
        }

        if (outputs == 3)
        {
          this.pictureBoxAudio.Visible = true;
          this.pictureBoxLED.Visible = true;
          return;
        }

        if (outputs == 5)
        {
          this.pictureBoxAudio.Visible = true;
          this.pictureBoxBeacon.Visible = true;
          return;
        }

        if (outputs == 6)
        {
          this.pictureBoxLED.Visible = true;
          this.pictureBoxBeacon.Visible = true;
          return;
        }

        if (outputs == 7)
        {
          this.pictureBoxAudio.Visible = true;
          this.pictureBoxLED.Visible = true;
          this.pictureBoxBeacon.Visible = true;
        }
      }
    }

    /// <summary>
    /// outputs is taken before any box is ticked. Each tick runs its handler, which rewrites
    /// event_type through Find_Device_Type, so event_type cannot be read again between ticks.
    /// </summary>
    private void Update_Check_Boxes()
    {
      if (MainForm.Tmp_PB.event_type == 1 || MainForm.Tmp_PB.event_type == 2)
      {
        // Ticking SMS runs its handler, which keeps the SMS_Group_Member already set by Load, so
        // event_type ends up 1 or 2 again.
        this.checkBoxSMS.Checked = true;
        return;
      }

      if (MainForm.Tmp_PB.event_type == 10)
      {
        this.checkBoxCancel.Checked = true;
        return;
      }

      if (MainForm.Tmp_PB.event_type > 0)
      {
        int outputs = MainForm.Tmp_PB.event_type - 2;
        if (outputs == 1)
        {
          this.checkBoxAudio.Checked = true;
          return;
        }

        if (outputs == 2)
        {
          this.checkBoxLED.Checked = true;
          return;
        }

        if (outputs == 4)
        {
          this.checkBoxBeacon.Checked = true;
          return;
        }

        if (outputs == 3)
        {
          // After the audio tick, event_type is 3; the LED tick then recomputes it to 5, which is
          // the value that was read here.
          this.checkBoxAudio.Checked = true;
          this.checkBoxLED.Checked = true;
          return;
        }

        if (outputs == 5)
        {
          this.checkBoxAudio.Checked = true;
          this.checkBoxBeacon.Checked = true;
          return;
        }

        if (outputs == 6)
        {
          this.checkBoxBeacon.Checked = true;
          this.checkBoxLED.Checked = true;
          return;
        }

        if (outputs == 7)
        {
          this.checkBoxAudio.Checked = true;
          this.checkBoxLED.Checked = true;
          this.checkBoxBeacon.Checked = true;
        }
      }
    }

    /// <summary>
    /// Derives event_type from the event check boxes alone. SMS wins over Cancel, and Cancel wins
    /// over the output boxes. With nothing ticked, the result is 0.
    /// </summary>
    private void Find_Device_Type()
    {
      MainForm.Tmp_PB.event_type = 0;
      if (this.checkBoxSMS.Checked)
      {
        // SMS_Group_Member can still be 0 here if the SMS box is ticked without passing through
        // its handler's default of 1.
        MainForm.Tmp_PB.event_type = SMS_Group_Member;
        return;
      }

      if (this.checkBoxCancel.Checked)
      {
        MainForm.Tmp_PB.event_type = 10;
        return;
      }

      // Example: audio and beacon ticked gives 1 + 4 = 5, so event_type is 7; LED alone gives 2,
      // so event_type is 4.
      int outputs = 0;
      if (this.checkBoxAudio.Checked)
      {
        outputs = 1;
      }
      if (this.checkBoxLED.Checked)
      {
        outputs += 2;
      }
      if (this.checkBoxBeacon.Checked)
      {
        outputs += 4;
      }
      if (outputs > 0)
      {
        MainForm.Tmp_PB.event_type = outputs + 2;
      }
    }

    /// <summary>
    /// Splits the stored event back into the four dialogs' static fields, then ticks the matching
    /// boxes, then calls Refresh_Screen. Refresh_Screen rebuilds pb_data from those fields, so they
    /// must be filled before it runs or the stored data would be replaced by the defaults.
    /// </summary>
    private void PBDeviceEdit_Load(object sender, EventArgs e)
    {
      PBList.PB_Info_Changed = 0;
      // Example: PB_ID 7 gives the title "ALERT DEVICE 007".
      this.groupBoxDevice.Text = "ALERT DEVICE " + PBList.PB_ID.ToString().PadLeft(3, '0');
      // Every part starts from a default, so an output that was not part of the stored event still
      // has data if the user ticks it later.
      CancelForm.Cancel_Capcode = "";
      CancelForm.Cancel_Data = "MM0*";
      VoiceForm.Voice_Capcode = "";
      VoiceForm.Voice_Data = "GM02021100*";
      LEDForm.LED_Capcode = "";
      LEDForm.LED_Data = "WS011006000050000120*";
      BeaconForm.Beacon_Capcode = "";
      BeaconForm.Beacon_Data = "ST116000600*";
      SMS_Group_Member = 0;
      if (MainForm.Tmp_PB.event_type == 1 || MainForm.Tmp_PB.event_type == 2)
      {
        SMS_Group_Member = MainForm.Tmp_PB.event_type;
      }
      else if (MainForm.Tmp_PB.event_type == 3)
      {
        VoiceForm.Voice_Capcode = MainForm.Tmp_PB.event_capcode;
        VoiceForm.Voice_Data = MainForm.Tmp_PB.pb_data;
      }
      else if (MainForm.Tmp_PB.event_type == 4)
      {
        LEDForm.LED_Capcode = MainForm.Tmp_PB.event_capcode;
        LEDForm.LED_Data = MainForm.Tmp_PB.pb_data;
      }
      else if (MainForm.Tmp_PB.event_type == 6)
      {
        BeaconForm.Beacon_Capcode = MainForm.Tmp_PB.event_capcode;
        BeaconForm.Beacon_Data = MainForm.Tmp_PB.pb_data;
      }
      else if (MainForm.Tmp_PB.event_type == 5)
      {
        VoiceForm.Voice_Capcode = MainForm.Tmp_PB.event_capcode;
        // The 4-character prefix is skipped. Voice data is taken as 11 characters and beacon data
        // as 12, the lengths of the defaults set above, and LED data is whatever remains. For
        // event types 7 and 9, pb_data must hold at least 27 characters.
        VoiceForm.Voice_Data = MainForm.Tmp_PB.pb_data.Substring(4, 11);
        LEDForm.LED_Capcode = VoiceForm.Voice_Capcode;
        LEDForm.LED_Data = MainForm.Tmp_PB.pb_data.Substring(15, MainForm.Tmp_PB.pb_data.Length - 15);
      }
      else if (MainForm.Tmp_PB.event_type == 7)
      {
        VoiceForm.Voice_Capcode = MainForm.Tmp_PB.event_capcode;
        VoiceForm.Voice_Data = MainForm.Tmp_PB.pb_data.Substring(4, 11);
        BeaconForm.Beacon_Capcode = VoiceForm.Voice_Capcode;
        BeaconForm.Beacon_Data = MainForm.Tmp_PB.pb_data.Substring(15, 12);
      }
      else if (MainForm.Tmp_PB.event_type == 8)
      {
        BeaconForm.Beacon_Capcode = MainForm.Tmp_PB.event_capcode;
        BeaconForm.Beacon_Data = MainForm.Tmp_PB.pb_data.Substring(4, 12);
        LEDForm.LED_Capcode = BeaconForm.Beacon_Capcode;
        LEDForm.LED_Data = MainForm.Tmp_PB.pb_data.Substring(16, MainForm.Tmp_PB.pb_data.Length - 16);
      }
      else if (MainForm.Tmp_PB.event_type == 9)
      {
        VoiceForm.Voice_Capcode = MainForm.Tmp_PB.event_capcode;
        VoiceForm.Voice_Data = MainForm.Tmp_PB.pb_data.Substring(4, 11);
        BeaconForm.Beacon_Capcode = VoiceForm.Voice_Capcode;
        BeaconForm.Beacon_Data = MainForm.Tmp_PB.pb_data.Substring(15, 12);
        LEDForm.LED_Capcode = VoiceForm.Voice_Capcode;
        LEDForm.LED_Data = MainForm.Tmp_PB.pb_data.Substring(27, MainForm.Tmp_PB.pb_data.Length - 27);
      }
      else if (MainForm.Tmp_PB.event_type == 10)
      {
        CancelForm.Cancel_Capcode = MainForm.Tmp_PB.event_capcode;
        CancelForm.Cancel_Data = MainForm.Tmp_PB.pb_data;
      }
      // Ticking the boxes runs their handlers, which rewrite event_type through Find_Device_Type;
      // the result matches the stored value, so Refresh_Screen sees the same event.
      this.Update_Check_Boxes();
      this.Refresh_Screen();
    }

    /// <summary>
    /// Blocks inside buttonRegister_Click until exitFlag leaves 0. Only a WaitForSerialResponse
    /// result of 1 is examined as a reply in MainForm.PortReply.
    /// </summary>
    private void Scan_For_Page()
    {
      // Bytes received before register mode was switched on are dropped, so they are not read as a
      // device frame.
      MainForm.SPort.DiscardInBuffer();
      do
      {
        MainForm.WaitForSerialResponse(3000);
        if (MainForm.exitFlag != 1)
        {
          // In a do-while loop, continue jumps to the while test, so the loop waits again only if
          // exitFlag is still 0.
          continue;
        }

        // A reply of 18 characters or fewer is ignored, and exitFlag is reset to 0 so the loop
        // keeps listening.
        if (MainForm.PortReply.Length <= 18)
        {
          MainForm.exitFlag = 0;
          continue;
        }

        if (!MainForm.PortReply.Contains("*"))
        {
          MainForm.exitFlag = 3;
        }
        else
        {
          // Setting 1 ends the loop after this frame, whether or not it starts with "PB" and
          // yields a device.
          MainForm.exitFlag = 1;
          PB_Registered_Data = MainForm.PortReply.Substring(0, MainForm.PortReply.IndexOf('*'));
          if (PB_Registered_Data[0] != 'P' || PB_Registered_Data[1] != 'B')
          {
            continue;
          }

          // The model character at position 12 maps '1' to '5' onto models 1 to 5, 'B' to 'F' onto
          // 6 to 10, and 'G' onto 11. Any other character above '0' gives 0, and '0' or lower
          // leaves the record unchanged.
          if (PB_Registered_Data[12] > '0')
          {
            if (PB_Registered_Data[12] == '1')
            {
              MainForm.Tmp_PB.device_model = 1;
            }
            else if (PB_Registered_Data[12] == '2')
            {
              MainForm.Tmp_PB.device_model = 2;
            }
            else if (PB_Registered_Data[12] == '3')
            {
              MainForm.Tmp_PB.device_model = 3;
            }
            else if (PB_Registered_Data[12] == '4')
            {
              MainForm.Tmp_PB.device_model = 4;
            }
            else if (PB_Registered_Data[12] == '5')
            {
              MainForm.Tmp_PB.device_model = 5;
            }
            else if (PB_Registered_Data[12] == 'B')
            {
              MainForm.Tmp_PB.device_model = 6;
            }
            else if (PB_Registered_Data[12] == 'C')
            {
              MainForm.Tmp_PB.device_model = 7;
            }
            else if (PB_Registered_Data[12] == 'D')
            {
              MainForm.Tmp_PB.device_model = 8;
            }
            else if (PB_Registered_Data[12] == 'E')
            {
              MainForm.Tmp_PB.device_model = 9;
            }
            else if (PB_Registered_Data[12] == 'F')
            {
              MainForm.Tmp_PB.device_model = 10;
            }
            else if (PB_Registered_Data[12] != 'G')
            {
              MainForm.Tmp_PB.device_model = 0;
            }
            else
            {
              MainForm.Tmp_PB.device_model = 11;
            }
            this.comboBoxType.SelectedIndex = MainForm.Tmp_PB.device_model;
            // The serial is the 7 characters after "PB", the same length as
            // textBoxUnitcode.MaxLength.
            MainForm.Tmp_PB.device_serial = PB_Registered_Data.Substring(2, 7);
            this.textBoxUnitcode.Text = PB_Registered_Data.Substring(2, 7);
            // The button character at position 10 is read together with the model. 'C' means index
            // 10 for models 9 to 11 and index 5 otherwise, and several digits are remapped for
            // particular models.
            if (PB_Registered_Data[10] == 'C' && MainForm.Tmp_PB.device_model == 9)
            {
              MainForm.Tmp_PB.device_button = 10;
            }
            else if (PB_Registered_Data[10] == 'C' && MainForm.Tmp_PB.device_model == 10)
            {
              MainForm.Tmp_PB.device_button = 10;
            }
            else if (PB_Registered_Data[10] == 'C' && MainForm.Tmp_PB.device_model == 11)
            {
              MainForm.Tmp_PB.device_button = 10;
            }
            else if (PB_Registered_Data[10] == 'C')
            {
              MainForm.Tmp_PB.device_button = 5;
            }
            else if (PB_Registered_Data[10] == '8' && MainForm.Tmp_PB.device_model == 9)
            {
              MainForm.Tmp_PB.device_button = 8;
            }
            else if (PB_Registered_Data[10] == '1' && MainForm.Tmp_PB.device_model == 10)
            {
              MainForm.Tmp_PB.device_button = 9;
            }
            else if (PB_Registered_Data[10] == '1' && MainForm.Tmp_PB.device_model == 4)
            {
              MainForm.Tmp_PB.device_button = 6;
            }
            else if (PB_Registered_Data[10] == '1' && MainForm.Tmp_PB.device_model == 5)
            {
              MainForm.Tmp_PB.device_button = 7;
            }
            else if (PB_Registered_Data[10] == '9' && MainForm.Tmp_PB.device_model == 10)
            {
              MainForm.Tmp_PB.device_button = 11;
            }
            else if (PB_Registered_Data[10] != '8' || MainForm.Tmp_PB.device_model != 11)
            {
              // Otherwise the digit's own value is used; for example, '3' is 51 - 48, which gives
              // comboBoxButton index 3.
              MainForm.Tmp_PB.device_button = PB_Registered_Data[10] - 48;
            }
            else
            {
              MainForm.Tmp_PB.device_button = 8;
            }
            // This raises comboBoxButton's handler, which can still reset the button to 0 if the
            // model does not allow it.
            this.comboBoxButton.SelectedIndex = MainForm.Tmp_PB.device_button;
            this.Refresh_Screen();
          }
        }
      } while (MainForm.exitFlag == 0);
      // Runs however the loop ended: by a frame, by a reply without '*', or by a stop request.
      In_Register_Mode = 0;
      this.buttonRegister.BackColor = Color.LightSeaGreen;
      MainForm.Delay_Ticks(10);
      MainForm.RegisterModeOff();
    }

    private void buttonRegister_Click(object sender, EventArgs e)
    {
      if (MainForm.SPort.IsOpen)
      {
        if (In_Register_Mode == 0)
        {
          this.buttonRegister.BackColor = Color.Red;
          MainForm.RegisterModeOn();
          PB_Registered_Data = "";
          MainForm.Status_Line = "Scanning for Alert Device Signal...";
          In_Register_Mode = 1;
          // Returns only after Scan_For_Page's loop ends; a second click while in register mode
          // takes the else branch and sets exitFlag to stop it.
          this.Scan_For_Page();
        }
        else
        {
          MainForm.exitFlag = 5;
        }
      }
      else
      {
        MainForm.Status_Line = "VNS4400 is not connected!";
        MainForm.Delay_Ticks(10);
      }
      // The status line is cleared on every path, including after the not-connected message.
      MainForm.Status_Line = "";
    }

    /// <summary>
    /// Maps the box directly: ticked stores 1, unticked stores 0.
    /// </summary>
    private void checkBoxSupervision_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBoxSupervision.Checked)
      {
        MainForm.Tmp_PB.supervision = 1;
        return;
      }

      MainForm.Tmp_PB.supervision = 0;
    }

    private void checkBoxStatus_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBoxStatus.Checked)
      {
        MainForm.Tmp_PB.status = 0;
        return;
      }

      MainForm.Tmp_PB.status = 1;
    }

    /// <summary>
    /// SMS excludes every other event. Unticking the other boxes runs their handlers too, and the
    /// final Find_Device_Type call here decides the result.
    /// </summary>
    private void checkBoxSMS_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBoxSMS.Checked)
      {
        if (SMS_Group_Member == 0)
        {
          SMS_Group_Member = 1;
        }
        this.checkBoxLED.Checked = false;
        this.checkBoxAudio.Checked = false;
        this.checkBoxBeacon.Checked = false;
        this.checkBoxCancel.Checked = false;
      }
      // Runs on untick as well, so clearing the box recomputes event_type from whatever boxes
      // remain ticked.
      this.Find_Device_Type();
      this.Refresh_Boxes();
    }

    /// <summary>
    /// Audio, LED and Beacon can be combined with each other but clear SMS and Cancel. pb_data
    /// itself is rebuilt only on the next Refresh_Screen.
    /// </summary>
    private void checkBoxAudio_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBoxAudio.Checked)
      {
        this.checkBoxSMS.Checked = false;
        this.checkBoxCancel.Checked = false;
      }
      this.Find_Device_Type();
      this.Refresh_Boxes();
    }

    private void checkBoxLED_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBoxLED.Checked)
      {
        this.checkBoxSMS.Checked = false;
        this.checkBoxCancel.Checked = false;
      }
      this.Find_Device_Type();
      this.Refresh_Boxes();
    }

    private void checkBoxBeacon_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBoxBeacon.Checked)
      {
        this.checkBoxSMS.Checked = false;
        this.checkBoxCancel.Checked = false;
      }
      this.Find_Device_Type();
      this.Refresh_Boxes();
    }

    private void checkBoxCancel_CheckedChanged(object sender, EventArgs e)
    {
      if (this.checkBoxCancel.Checked)
      {
        this.checkBoxLED.Checked = false;
        this.checkBoxAudio.Checked = false;
        this.checkBoxBeacon.Checked = false;
        this.checkBoxSMS.Checked = false;
      }
      this.Find_Device_Type();
      this.Refresh_Boxes();
    }

    /// <summary>
    /// Accepts only the button indices listed for the current model; any other choice becomes 0
    /// with a beep. Indices follow comboBoxButton's item list; for example, 5 is MAG SWITCH and 10
    /// is CANCEL.
    /// </summary>
    private void comboBoxButton_SelectedIndexChanged(object sender, EventArgs e)
    {
      int button = this.comboBoxButton.SelectedIndex;
      // Models 0 and 5 have no branch, so device_button is not changed and the Refresh_Screen
      // below puts the combo back to the stored button.
      if (MainForm.Tmp_PB.device_model == 1)
      {
        switch (button)
        {
          case 1:
            break;
          case 5:
            break;
          default:
            button = 0;
            SystemSounds.Beep.Play();
            break;
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 2)
      {
        if (button != 1 && button != 2 && button != 5)
        {
          button = 0;
          SystemSounds.Beep.Play();
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 3)
      {
        if (button != 1 && button != 2 && button != 3 && button != 4 && button != 5)
        {
          button = 0;
          SystemSounds.Beep.Play();
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 4)
      {
        if (button != 6 && button != 5)
        {
          button = 0;
          SystemSounds.Beep.Play();
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 6)
      {
        if (button != 7)
        {
          button = 0;
          SystemSounds.Beep.Play();
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 7)
      {
        if (button != 1 && button != 2)
        {
          button = 0;
          SystemSounds.Beep.Play();
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 8)
      {
        if (button != 1 && button != 2 && button != 3 && button != 4)
        {
          button = 0;
          SystemSounds.Beep.Play();
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 9)
      {
        switch (button)
        {
          case 8:
            break;
          case 10:
            break;
          default:
            button = 0;
            SystemSounds.Beep.Play();
            break;
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 10)
      {
        if (button != 10 && button != 11 && button != 9)
        {
          button = 0;
          SystemSounds.Beep.Play();
        }
        MainForm.Tmp_PB.device_button = button;
      }
      else if (MainForm.Tmp_PB.device_model == 11)
      {
        switch (button)
        {
          case 8:
            break;
          case 10:
            break;
          default:
            button = 0;
            SystemSounds.Beep.Play();
            break;
        }
        MainForm.Tmp_PB.device_button = button;
      }
      this.Refresh_Screen();
    }

    /// <summary>
    /// Keeps the unit code digits-only and rejects a full-length code that is all zeros, then
    /// stores the result in device_serial. An empty box leaves device_serial unchanged.
    /// </summary>
    private void textBoxUnitcode_TextChanged(object sender, EventArgs e)
    {
      string text = "";
      int length = 0;
      int invalid = 0;
      int zeros = 0;
      text = this.textBoxUnitcode.Text;
      if (text != "")
      {
        length = text.Length;
        for (int i = 0; i < length; i++)
        {
          if (text[i] < '0' || text[i] > '9')
          {
            // Only the first non-digit is removed. Assigning Text raises this handler again on the
            // shorter text, so further non-digits are removed one per nested call.
            this.textBoxUnitcode.Text = text.Remove(i, 1);
            SystemSounds.Beep.Play();
            invalid = 1;
            break;
          }
        }
        if (invalid == 0 && length == this.textBoxUnitcode.MaxLength)
        {
          zeros = 0;
          for (int j = 0; j < length; j++)
          {
            if (text[j] == '0')
            {
              zeros++;
            }
          }
          if (zeros == length)
          {
            // Example: with MaxLength 7, "0000000" becomes "000000", so a code of all zeros can
            // never reach full length.
            this.textBoxUnitcode.Text = text.Remove(length - 1, 1);
            SystemSounds.Beep.Play();
          }
        }
        MainForm.Tmp_PB.device_serial = this.textBoxUnitcode.Text;
      }
    }

    /// <summary>
    /// SMS group editing is handed to SMSForm, and the result is taken back only when
    /// MainForm.Configuration_Changed is 1 after the dialog closes.
    /// </summary>
    private void pictureBoxSMS_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      SMSForm.Tmp_PB = MainForm.Tmp_PB;
      new SMSForm().ShowDialog();
      if (MainForm.Configuration_Changed == 1)
      {
        MainForm.Tmp_PB = SMSForm.Tmp_PB;
        // The dialog's event_type is remembered as the SMS group, so later re-ticking SMS restores
        // it.
        SMS_Group_Member = MainForm.Tmp_PB.event_type;
        this.Refresh_Screen();
      }
    }

    /// <summary>
    /// The edited capcode is copied to all three output dialogs, because a combined event in
    /// Refresh_Screen uses a single capcode for every output.
    /// </summary>
    private void pictureBoxAudio_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      VoiceForm.Voice_Capcode = MainForm.Tmp_PB.event_capcode;
      new VoiceForm().ShowDialog();
      if (MainForm.Configuration_Changed == 1)
      {
        MainForm.Tmp_PB.event_capcode = VoiceForm.Voice_Capcode;
        LEDForm.LED_Capcode = VoiceForm.Voice_Capcode;
        BeaconForm.Beacon_Capcode = VoiceForm.Voice_Capcode;
        this.Find_Device_Type();
        this.Refresh_Screen();
      }
    }

    private void pictureBoxLED_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      LEDForm.LED_Capcode = MainForm.Tmp_PB.event_capcode;
      new LEDForm().ShowDialog();
      if (MainForm.Configuration_Changed == 1)
      {
        MainForm.Tmp_PB.event_capcode = LEDForm.LED_Capcode;
        VoiceForm.Voice_Capcode = LEDForm.LED_Capcode;
        BeaconForm.Beacon_Capcode = LEDForm.LED_Capcode;
        this.Find_Device_Type();
        this.Refresh_Screen();
      }
    }

    private void pictureBoxBeacon_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      BeaconForm.Beacon_Capcode = MainForm.Tmp_PB.event_capcode;
      new BeaconForm().ShowDialog();
      if (MainForm.Configuration_Changed == 1)
      {
        MainForm.Tmp_PB.event_capcode = BeaconForm.Beacon_Capcode;
        VoiceForm.Voice_Capcode = BeaconForm.Beacon_Capcode;
        LEDForm.LED_Capcode = BeaconForm.Beacon_Capcode;
        this.Find_Device_Type();
        this.Refresh_Screen();
      }
    }

    /// <summary>
    /// CancelForm is not given a capcode first; it uses the Cancel_Capcode that PBDeviceEdit_Load
    /// set.
    /// </summary>
    private void pictureBoxCancel_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      new CancelForm().ShowDialog();
      if (MainForm.Configuration_Changed == 1)
      {
        MainForm.Tmp_PB.event_capcode = CancelForm.Cancel_Capcode;
        this.Find_Device_Type();
        this.Refresh_Screen();
      }
    }

    /// <summary>
    /// Escape stops a running scan the same way a second Register click does; outside register
    /// mode, setting the flag has no effect in this form.
    /// </summary>
    private void PBDeviceEdit_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        MainForm.exitFlag = 5;
      }
    }

    private void buttonRegister_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        MainForm.exitFlag = 5;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The item order in comboBoxType and comboBoxButton is the numeric code used throughout as
    /// device_model and device_button, so inserting or reordering items changes those codes.
    /// </summary>
    private void InitializeComponent()
    {
      this.buttonRegister = new Button();
      this.buttonCancel = new Button();
      this.buttonUpdate = new Button();
      this.buttonClear = new Button();
      this.groupBoxDevice = new GroupBox();
      this.checkBoxStatus = new CheckBox();
      this.label1 = new Label();
      this.comboBoxButton = new ComboBox();
      this.pictureBoxType = new PictureBox();
      this.labelType = new Label();
      this.labelCode = new Label();
      this.textBoxUnitcode = new TextBox();
      this.comboBoxType = new ComboBox();
      this.checkBoxSupervision = new CheckBox();
      this.groupBoxEvent = new GroupBox();
      this.label6 = new Label();
      this.label5 = new Label();
      this.label4 = new Label();
      this.label3 = new Label();
      this.label2 = new Label();
      this.pictureBoxCancel = new PictureBox();
      this.pictureBoxBeacon = new PictureBox();
      this.pictureBoxLED = new PictureBox();
      this.pictureBoxAudio = new PictureBox();
      this.pictureBoxSMS = new PictureBox();
      this.checkBoxCancel = new CheckBox();
      this.checkBoxBeacon = new CheckBox();
      this.checkBoxLED = new CheckBox();
      this.checkBoxAudio = new CheckBox();
      this.checkBoxSMS = new CheckBox();
      this.groupBoxDevice.SuspendLayout();
      ((ISupportInitialize)this.pictureBoxType).BeginInit();
      this.groupBoxEvent.SuspendLayout();
      ((ISupportInitialize)this.pictureBoxCancel).BeginInit();
      ((ISupportInitialize)this.pictureBoxBeacon).BeginInit();
      ((ISupportInitialize)this.pictureBoxLED).BeginInit();
      ((ISupportInitialize)this.pictureBoxAudio).BeginInit();
      ((ISupportInitialize)this.pictureBoxSMS).BeginInit();
      base.SuspendLayout();
      this.buttonRegister.BackColor = Color.LightSeaGreen;
      this.buttonRegister.BackgroundImageLayout = ImageLayout.Stretch;
      this.buttonRegister.Font = new Font("Segoe UI", 8f);
      this.buttonRegister.ForeColor = Color.White;
      this.buttonRegister.ImeMode = ImeMode.NoControl;
      this.buttonRegister.Location = new Point(14, 25);
      this.buttonRegister.Name = "buttonRegister";
      this.buttonRegister.Size = new Size(115, 27);
      this.buttonRegister.TabIndex = 51;
      this.buttonRegister.Text = "REGISTER DEVICE";
      this.buttonRegister.UseVisualStyleBackColor = false;
      this.buttonRegister.Click += new EventHandler(this.buttonRegister_Click);
      this.buttonRegister.KeyUp += new KeyEventHandler(this.buttonRegister_KeyUp);
      this.buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
      this.buttonCancel.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      this.buttonCancel.ImeMode = ImeMode.NoControl;
      this.buttonCancel.Location = new Point(235, 277);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new Size(100, 34);
      this.buttonCancel.TabIndex = 50;
      this.buttonCancel.Text = "CANCEL";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
      this.buttonUpdate.BackgroundImageLayout = ImageLayout.Stretch;
      this.buttonUpdate.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      this.buttonUpdate.ImeMode = ImeMode.NoControl;
      this.buttonUpdate.Location = new Point(123, 277);
      this.buttonUpdate.Name = "buttonUpdate";
      this.buttonUpdate.Size = new Size(100, 34);
      this.buttonUpdate.TabIndex = 49;
      this.buttonUpdate.Text = "UPDATE";
      this.buttonUpdate.UseVisualStyleBackColor = true;
      this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
      this.buttonClear.BackgroundImageLayout = ImageLayout.Stretch;
      this.buttonClear.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      this.buttonClear.ImeMode = ImeMode.NoControl;
      this.buttonClear.Location = new Point(347, 277);
      this.buttonClear.Name = "buttonClear";
      this.buttonClear.Size = new Size(100, 34);
      this.buttonClear.TabIndex = 52;
      this.buttonClear.Text = "CLEAR";
      this.buttonClear.UseVisualStyleBackColor = true;
      this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
      this.groupBoxDevice.Controls.Add(this.checkBoxStatus);
      this.groupBoxDevice.Controls.Add(this.label1);
      this.groupBoxDevice.Controls.Add(this.comboBoxButton);
      this.groupBoxDevice.Controls.Add(this.pictureBoxType);
      this.groupBoxDevice.Controls.Add(this.labelType);
      this.groupBoxDevice.Controls.Add(this.labelCode);
      this.groupBoxDevice.Controls.Add(this.textBoxUnitcode);
      this.groupBoxDevice.Controls.Add(this.comboBoxType);
      this.groupBoxDevice.Controls.Add(this.buttonRegister);
      this.groupBoxDevice.Controls.Add(this.checkBoxSupervision);
      this.groupBoxDevice.ForeColor = Color.Gold;
      this.groupBoxDevice.Location = new Point(12, 9);
      this.groupBoxDevice.Margin = new Padding(0);
      this.groupBoxDevice.Name = "groupBoxDevice";
      this.groupBoxDevice.Padding = new Padding(0);
      this.groupBoxDevice.Size = new Size(540, 103);
      this.groupBoxDevice.TabIndex = 53;
      this.groupBoxDevice.TabStop = false;
      this.groupBoxDevice.Text = "ALERT DEVICE";
      this.checkBoxStatus.AutoSize = true;
      this.checkBoxStatus.CheckAlign = ContentAlignment.MiddleRight;
      this.checkBoxStatus.Font = new Font("Segoe UI", 9f);
      this.checkBoxStatus.ForeColor = Color.White;
      this.checkBoxStatus.Location = new Point(354, 66);
      this.checkBoxStatus.Margin = new Padding(1);
      this.checkBoxStatus.Name = "checkBoxStatus";
      this.checkBoxStatus.Size = new Size(71, 19);
      this.checkBoxStatus.TabIndex = 84;
      this.checkBoxStatus.Text = "Disabled";
      this.checkBoxStatus.UseVisualStyleBackColor = true;
      this.checkBoxStatus.CheckedChanged += new EventHandler(this.checkBoxStatus_CheckedChanged);
      this.label1.AutoSize = true;
      this.label1.ForeColor = Color.White;
      this.label1.Location = new Point(152, 67);
      this.label1.Name = "label1";
      this.label1.Size = new Size(43, 15);
      this.label1.TabIndex = 83;
      this.label1.Text = "Button";
      this.comboBoxButton.DropDownHeight = 60;
      this.comboBoxButton.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxButton.ForeColor = SystemColors.MenuHighlight;
      this.comboBoxButton.FormattingEnabled = true;
      this.comboBoxButton.IntegralHeight = false;
      this.comboBoxButton.Items.AddRange(new object[]
      {
        "",
        "BUTTON-1",
        "BUTTON-2",
        "BUTTON-3",
        "BUTTON-4",
        "MAG SWITCH",
        "SWITCH CLOSE",
        "SWITCH OPEN",
        "PULL DOWN",
        "SWITCH PUSHED",
        "CANCEL",
        "UNPLUGGED"
      });
      this.comboBoxButton.Location = new Point(199, 64);
      this.comboBoxButton.MaxDropDownItems = 4;
      this.comboBoxButton.Name = "comboBoxButton";
      this.comboBoxButton.Size = new Size(124, 23);
      this.comboBoxButton.TabIndex = 82;
      this.comboBoxButton.SelectedIndexChanged += new EventHandler(this.comboBoxButton_SelectedIndexChanged);
      this.pictureBoxType.Image = Properties.Resources.CT154_Color;
      this.pictureBoxType.InitialImage = Properties.Resources.CT154_Color;
      this.pictureBoxType.Location = new Point(453, 15);
      this.pictureBoxType.Name = "pictureBoxType";
      this.pictureBoxType.Size = new Size(80, 80);
      this.pictureBoxType.TabIndex = 81;
      this.pictureBoxType.TabStop = false;
      this.labelType.AutoSize = true;
      this.labelType.ForeColor = Color.White;
      this.labelType.Location = new Point(20, 68);
      this.labelType.Name = "labelType";
      this.labelType.Size = new Size(32, 15);
      this.labelType.TabIndex = 80;
      this.labelType.Text = "Type";
      this.labelCode.AutoSize = true;
      this.labelCode.ForeColor = Color.White;
      this.labelCode.Location = new Point(163, 32);
      this.labelCode.Name = "labelCode";
      this.labelCode.Size = new Size(60, 15);
      this.labelCode.TabIndex = 79;
      this.labelCode.Text = "Unit Code";
      this.textBoxUnitcode.ForeColor = SystemColors.MenuHighlight;
      this.textBoxUnitcode.Location = new Point(226, 29);
      this.textBoxUnitcode.MaxLength = 7;
      this.textBoxUnitcode.Name = "textBoxUnitcode";
      this.textBoxUnitcode.Size = new Size(97, 23);
      this.textBoxUnitcode.TabIndex = 78;
      this.textBoxUnitcode.TextChanged += new EventHandler(this.textBoxUnitcode_TextChanged);
      this.comboBoxType.DropDownHeight = 60;
      this.comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxType.ForeColor = SystemColors.MenuHighlight;
      this.comboBoxType.FormattingEnabled = true;
      this.comboBoxType.IntegralHeight = false;
      this.comboBoxType.Items.AddRange(new object[]
      {
        "",
        "CT-101",
        "CT-102",
        "CT-104",
        "CT-105",
        "CT-106",
        "CT-151",
        "CT-152",
        "CT-154",
        "CT-155",
        "CT-156",
        "CT-157"
      });
      this.comboBoxType.Location = new Point(59, 65);
      this.comboBoxType.MaxDropDownItems = 4;
      this.comboBoxType.Name = "comboBoxType";
      this.comboBoxType.Size = new Size(70, 23);
      this.comboBoxType.TabIndex = 77;
      this.comboBoxType.SelectedIndexChanged += new EventHandler(this.comboBoxType_SelectedIndexChanged);
      this.checkBoxSupervision.AutoSize = true;
      this.checkBoxSupervision.CheckAlign = ContentAlignment.MiddleRight;
      this.checkBoxSupervision.Font = new Font("Segoe UI", 9f);
      this.checkBoxSupervision.ForeColor = Color.White;
      this.checkBoxSupervision.Location = new Point(342, 31);
      this.checkBoxSupervision.Margin = new Padding(1);
      this.checkBoxSupervision.Name = "checkBoxSupervision";
      this.checkBoxSupervision.Size = new Size(83, 19);
      this.checkBoxSupervision.TabIndex = 34;
      this.checkBoxSupervision.Text = "Supervised";
      this.checkBoxSupervision.UseVisualStyleBackColor = true;
      this.checkBoxSupervision.CheckedChanged += new EventHandler(this.checkBoxSupervision_CheckedChanged);
      this.groupBoxEvent.Controls.Add(this.label6);
      this.groupBoxEvent.Controls.Add(this.label5);
      this.groupBoxEvent.Controls.Add(this.label4);
      this.groupBoxEvent.Controls.Add(this.label3);
      this.groupBoxEvent.Controls.Add(this.label2);
      this.groupBoxEvent.Controls.Add(this.pictureBoxCancel);
      this.groupBoxEvent.Controls.Add(this.pictureBoxBeacon);
      this.groupBoxEvent.Controls.Add(this.pictureBoxLED);
      this.groupBoxEvent.Controls.Add(this.pictureBoxAudio);
      this.groupBoxEvent.Controls.Add(this.pictureBoxSMS);
      this.groupBoxEvent.Controls.Add(this.checkBoxCancel);
      this.groupBoxEvent.Controls.Add(this.checkBoxBeacon);
      this.groupBoxEvent.Controls.Add(this.checkBoxLED);
      this.groupBoxEvent.Controls.Add(this.checkBoxAudio);
      this.groupBoxEvent.Controls.Add(this.checkBoxSMS);
      this.groupBoxEvent.ForeColor = Color.Gold;
      this.groupBoxEvent.Location = new Point(12, 118);
      this.groupBoxEvent.Name = "groupBoxEvent";
      this.groupBoxEvent.Size = new Size(540, 145);
      this.groupBoxEvent.TabIndex = 54;
      this.groupBoxEvent.TabStop = false;
      this.groupBoxEvent.Text = "ALERT EVENT";
      this.label6.AutoSize = true;
      this.label6.ForeColor = Color.PaleTurquoise;
      this.label6.Location = new Point(438, 121);
      this.label6.Name = "label6";
      this.label6.Size = new Size(75, 15);
      this.label6.TabIndex = 91;
      this.label6.Text = "Cancel Event";
      this.label5.AutoSize = true;
      this.label5.ForeColor = Color.PaleTurquoise;
      this.label5.Location = new Point(337, 121);
      this.label5.Name = "label5";
      this.label5.Size = new Size(73, 15);
      this.label5.TabIndex = 90;
      this.label5.Text = "Beacon light";
      this.label4.AutoSize = true;
      this.label4.ForeColor = Color.PaleTurquoise;
      this.label4.Location = new Point(241, 121);
      this.label4.Name = "label4";
      this.label4.Size = new Size(61, 15);
      this.label4.TabIndex = 89;
      this.label4.Text = "LED Board";
      this.label3.AutoSize = true;
      this.label3.ForeColor = Color.PaleTurquoise;
      this.label3.Location = new Point(131, 121);
      this.label3.Name = "label3";
      this.label3.Size = new Size(72, 15);
      this.label3.TabIndex = 88;
      this.label3.Text = "Audio/Voice";
      this.label2.AutoSize = true;
      this.label2.ForeColor = Color.PaleTurquoise;
      this.label2.Location = new Point(23, 121);
      this.label2.Name = "label2";
      this.label2.Size = new Size(79, 15);
      this.label2.TabIndex = 87;
      this.label2.Text = "SMS Message";
      this.pictureBoxCancel.InitialImage = null;
      this.pictureBoxCancel.Location = new Point(436, 40);
      this.pictureBoxCancel.Name = "pictureBoxCancel";
      this.pictureBoxCancel.Size = new Size(80, 80);
      this.pictureBoxCancel.TabIndex = 86;
      this.pictureBoxCancel.TabStop = false;
      this.pictureBoxCancel.MouseDoubleClick += new MouseEventHandler(this.pictureBoxCancel_MouseDoubleClick);
      this.pictureBoxBeacon.InitialImage = null;
      this.pictureBoxBeacon.Location = new Point(333, 40);
      this.pictureBoxBeacon.Name = "pictureBoxBeacon";
      this.pictureBoxBeacon.Size = new Size(80, 80);
      this.pictureBoxBeacon.TabIndex = 85;
      this.pictureBoxBeacon.TabStop = false;
      this.pictureBoxBeacon.MouseDoubleClick += new MouseEventHandler(this.pictureBoxBeacon_MouseDoubleClick);
      this.pictureBoxLED.InitialImage = null;
      this.pictureBoxLED.Location = new Point(231, 40);
      this.pictureBoxLED.Name = "pictureBoxLED";
      this.pictureBoxLED.Size = new Size(80, 80);
      this.pictureBoxLED.TabIndex = 84;
      this.pictureBoxLED.TabStop = false;
      this.pictureBoxLED.MouseDoubleClick += new MouseEventHandler(this.pictureBoxLED_MouseDoubleClick);
      this.pictureBoxAudio.InitialImage = null;
      this.pictureBoxAudio.Location = new Point(127, 40);
      this.pictureBoxAudio.Name = "pictureBoxAudio";
      this.pictureBoxAudio.Size = new Size(80, 80);
      this.pictureBoxAudio.TabIndex = 83;
      this.pictureBoxAudio.TabStop = false;
      this.pictureBoxAudio.MouseDoubleClick += new MouseEventHandler(this.pictureBoxAudio_MouseDoubleClick);
      this.pictureBoxSMS.InitialImage = null;
      this.pictureBoxSMS.Location = new Point(23, 40);
      this.pictureBoxSMS.Name = "pictureBoxSMS";
      this.pictureBoxSMS.Size = new Size(80, 80);
      this.pictureBoxSMS.TabIndex = 82;
      this.pictureBoxSMS.TabStop = false;
      this.pictureBoxSMS.MouseDoubleClick += new MouseEventHandler(this.pictureBoxSMS_MouseDoubleClick);
      this.checkBoxCancel.AutoSize = true;
      this.checkBoxCancel.CheckAlign = ContentAlignment.MiddleRight;
      this.checkBoxCancel.Font = new Font("Segoe UI", 9f);
      this.checkBoxCancel.ForeColor = Color.White;
      this.checkBoxCancel.Location = new Point(434, 24);
      this.checkBoxCancel.Margin = new Padding(1);
      this.checkBoxCancel.Name = "checkBoxCancel";
      this.checkBoxCancel.Size = new Size(15, 14);
      this.checkBoxCancel.TabIndex = 39;
      this.checkBoxCancel.UseVisualStyleBackColor = true;
      this.checkBoxCancel.CheckedChanged += new EventHandler(this.checkBoxCancel_CheckedChanged);
      this.checkBoxBeacon.AutoSize = true;
      this.checkBoxBeacon.CheckAlign = ContentAlignment.MiddleRight;
      this.checkBoxBeacon.Font = new Font("Segoe UI", 9f);
      this.checkBoxBeacon.ForeColor = Color.White;
      this.checkBoxBeacon.Location = new Point(331, 24);
      this.checkBoxBeacon.Margin = new Padding(1);
      this.checkBoxBeacon.Name = "checkBoxBeacon";
      this.checkBoxBeacon.Size = new Size(15, 14);
      this.checkBoxBeacon.TabIndex = 38;
      this.checkBoxBeacon.UseVisualStyleBackColor = true;
      this.checkBoxBeacon.CheckedChanged += new EventHandler(this.checkBoxBeacon_CheckedChanged);
      this.checkBoxLED.AutoSize = true;
      this.checkBoxLED.CheckAlign = ContentAlignment.MiddleRight;
      this.checkBoxLED.Font = new Font("Segoe UI", 9f);
      this.checkBoxLED.ForeColor = Color.White;
      this.checkBoxLED.Location = new Point(229, 24);
      this.checkBoxLED.Margin = new Padding(1);
      this.checkBoxLED.Name = "checkBoxLED";
      this.checkBoxLED.Size = new Size(15, 14);
      this.checkBoxLED.TabIndex = 37;
      this.checkBoxLED.UseVisualStyleBackColor = true;
      this.checkBoxLED.CheckedChanged += new EventHandler(this.checkBoxLED_CheckedChanged);
      this.checkBoxAudio.AutoSize = true;
      this.checkBoxAudio.CheckAlign = ContentAlignment.MiddleRight;
      this.checkBoxAudio.Font = new Font("Arial", 9f);
      this.checkBoxAudio.ForeColor = Color.White;
      this.checkBoxAudio.Location = new Point(125, 24);
      this.checkBoxAudio.Margin = new Padding(1);
      this.checkBoxAudio.Name = "checkBoxAudio";
      this.checkBoxAudio.Size = new Size(15, 14);
      this.checkBoxAudio.TabIndex = 36;
      this.checkBoxAudio.UseVisualStyleBackColor = true;
      this.checkBoxAudio.CheckedChanged += new EventHandler(this.checkBoxAudio_CheckedChanged);
      this.checkBoxSMS.AutoSize = true;
      this.checkBoxSMS.CheckAlign = ContentAlignment.MiddleRight;
      this.checkBoxSMS.Font = new Font("Arial Narrow", 8.25f);
      this.checkBoxSMS.ForeColor = Color.White;
      this.checkBoxSMS.Location = new Point(20, 24);
      this.checkBoxSMS.Margin = new Padding(1);
      this.checkBoxSMS.Name = "checkBoxSMS";
      this.checkBoxSMS.Size = new Size(15, 14);
      this.checkBoxSMS.TabIndex = 35;
      this.checkBoxSMS.UseVisualStyleBackColor = true;
      this.checkBoxSMS.CheckedChanged += new EventHandler(this.checkBoxSMS_CheckedChanged);
      base.AutoScaleDimensions = new SizeF(7f, 15f);
      base.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.GrayText;
      base.ClientSize = new Size(564, 323);
      base.Controls.Add(this.groupBoxEvent);
      base.Controls.Add(this.groupBoxDevice);
      base.Controls.Add(this.buttonClear);
      base.Controls.Add(this.buttonCancel);
      base.Controls.Add(this.buttonUpdate);
      base.MaximizeBox = false;
      base.MinimizeBox = false;
      base.Name = "PBDeviceEdit";
      base.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Wireless Alert Device Edit";
      base.Load += new EventHandler(this.PBDeviceEdit_Load);
      base.KeyUp += new KeyEventHandler(this.PBDeviceEdit_KeyUp);
      this.groupBoxDevice.ResumeLayout(false);
      this.groupBoxDevice.PerformLayout();
      ((ISupportInitialize)this.pictureBoxType).EndInit();
      this.groupBoxEvent.ResumeLayout(false);
      this.groupBoxEvent.PerformLayout();
      ((ISupportInitialize)this.pictureBoxCancel).EndInit();
      ((ISupportInitialize)this.pictureBoxBeacon).EndInit();
      ((ISupportInitialize)this.pictureBoxLED).EndInit();
      ((ISupportInitialize)this.pictureBoxAudio).EndInit();
      ((ISupportInitialize)this.pictureBoxSMS).EndInit();
      base.ResumeLayout(false);
    }
  }
}
