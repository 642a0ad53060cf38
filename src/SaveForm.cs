/*
 * Builds fixed-size file images of two device databases in a shared byte buffer, and offers to
 * save either one or to send it record by record to the connected unit. The SMS image holds the
 * member and group records, and the trigger image holds the panic button records. Before each
 * save, an encoder fills Disk_Buffer and advances Disk_Buffer_Index, and then the whole buffer is
 * written through the save dialog. Uploads skip the buffer and instead call MainForm's per-record
 * send methods, reading MainForm.exitFlag after each call. Progress and errors are shown through
 * MainForm.Status_Line, which is cleared again before each handler returns.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ZenviNor
{
    public partial class SaveForm : Form
    {
        /// <summary>
        /// Every save writes all BUFFER_SIZE bytes, whatever the database holds, so the encoded
        /// records must fit inside this size.
        /// </summary>
        private const int BUFFER_SIZE = 57000;
        private byte[] Disk_Buffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// Next write position in Disk_Buffer, shared by EncodePB, Encode_SMS_Database and
        /// Put_Text; each encoder resets it to 0 before writing.
        /// </summary>
        private int Disk_Buffer_Index;

        /// <summary>
        /// Scratch record that EncodePB loads from MainForm.PB_Database for each slot before
        /// encoding it.
        /// </summary>
        public static MainForm.PanicButton Tmp_PB;
        public SaveForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets Tmp_PB to default values: zero numbers, seven-zero capcode and serial, and pb_data
        /// made of MAX_PB_DATA_LENGTH spaces, so an unused slot still encodes at full record
        /// length.
        /// </summary>
        private void Clear_Tmp_PB()
        {
            Tmp_PB.status = 0;
            Tmp_PB.supervision = 0;
            Tmp_PB.event_type= 0;
            Tmp_PB.event_capcode = "0000000";
            Tmp_PB.device_model = 0;
            Tmp_PB.device_serial = "0000000";
            Tmp_PB.device_button = 0;
            Tmp_PB.device_aplan = 0;
            Tmp_PB.pb_data = " ".PadRight(MainForm.MAX_PB_DATA_LENGTH, ' ');
        }

        /// <summary>
        /// Each record is 33 + MAX_PB_DATA_LENGTH bytes: a 3-digit slot number and '-', then six
        /// one-byte fields each followed by '-', then two 7-character fields each followed by '-',
        /// then pb_data, then '*'.
        /// </summary>
        private void EncodePB()
        {
            int a = 0;
            int b = 0;

            Disk_Buffer_Index = 0;
            // The buffer is first filled with spaces, so the bytes after the last record stay as
            // spaces in the saved file.
            for (a = 0; a < BUFFER_SIZE; a++)
               Disk_Buffer[a] = 0x20;
            Disk_Buffer[0] = 0x44;
            Disk_Buffer[1] = 0x42;
            Disk_Buffer[2] = 0x54;
            // The three header bytes fill offsets 0 to 2, and the records start at offset 3.
            Disk_Buffer_Index = 3;
            // Slot 0 is never encoded; the slots run from 1 to MAX_PB - 1.
            for (a = 1; a < MainForm.MAX_PB; a++)
            {
                Tmp_PB = MainForm.PB_Database[a];
                // A slot with device_model 0 is written with the Clear_Tmp_PB defaults instead of
                // its stored values.
                if (Tmp_PB.device_model == 0)
                  Clear_Tmp_PB();

                // Slot 7 becomes "007", then '-'. For slot numbers up to 999, the number takes
                // exactly three bytes.
                string str = a.ToString().PadLeft(3, '0');
                Disk_Buffer[Disk_Buffer_Index] = (byte)str[0];
                Disk_Buffer[Disk_Buffer_Index + 1] = (byte)str[1];
                Disk_Buffer[Disk_Buffer_Index + 2] = (byte)str[2];
                Disk_Buffer[Disk_Buffer_Index + 3] = 0x2D;
                Disk_Buffer_Index += 4;

                // status is written as one digit character, so 0 to 9 map to '0' to '9'.
                int val = Tmp_PB.status + 0x30;
                Disk_Buffer[Disk_Buffer_Index] = (byte)val;
                Disk_Buffer_Index++;
                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                val = Tmp_PB.supervision + 0x30;
                Disk_Buffer[Disk_Buffer_Index] = (byte)val;
                Disk_Buffer_Index++;
                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                // Values below 10 become '0' to '9', and values from 10 become letters: event_type
                // 11 gives 11 + 0x37 = 0x42, which is 'B'.
                if (Tmp_PB.event_type < 10)
                  val = Tmp_PB.event_type + 0x30;
                else
                  val = Tmp_PB.event_type + 0x37;

                Disk_Buffer[Disk_Buffer_Index] = (byte)val;
                Disk_Buffer_Index++;
                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                // PadLeft adds zeros but never truncates, so only the first seven characters are
                // copied. For example, "123" is written as "0000123".
                str = Tmp_PB.event_capcode.PadLeft(7, '0');
                Disk_Buffer[Disk_Buffer_Index] = (byte)str[0];
                Disk_Buffer[Disk_Buffer_Index + 1] = (byte)str[1];
                Disk_Buffer[Disk_Buffer_Index + 2] = (byte)str[2];
                Disk_Buffer[Disk_Buffer_Index + 3] = (byte)str[3];
                Disk_Buffer[Disk_Buffer_Index + 4] = (byte)str[4];
                Disk_Buffer[Disk_Buffer_Index + 5] = (byte)str[5];
                Disk_Buffer[Disk_Buffer_Index + 6] = (byte)str[6];
                Disk_Buffer_Index += 7;

                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                // Same one-hex-digit encoding as event_type, so device_model 12 is written as 'C'.
                if (Tmp_PB.device_model < 10)
                  val = Tmp_PB.device_model + 0x30;
                else
                  val = Tmp_PB.device_model + 0x37;
                Disk_Buffer[Disk_Buffer_Index] = (byte)val;
                Disk_Buffer_Index++;
                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                str = Tmp_PB.device_serial.PadLeft(7, '0');
                Disk_Buffer[Disk_Buffer_Index] = (byte)str[0];
                Disk_Buffer[Disk_Buffer_Index + 1] = (byte)str[1];
                Disk_Buffer[Disk_Buffer_Index + 2] = (byte)str[2];
                Disk_Buffer[Disk_Buffer_Index + 3] = (byte)str[3];
                Disk_Buffer[Disk_Buffer_Index + 4] = (byte)str[4];
                Disk_Buffer[Disk_Buffer_Index + 5] = (byte)str[5];
                Disk_Buffer[Disk_Buffer_Index + 6] = (byte)str[6];
                Disk_Buffer_Index += 7;

                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                // device_button uses the same one-hex-digit encoding.
                if (Tmp_PB.device_button < 10)
                   val = Tmp_PB.device_button + 0x30;
                else
                   val = Tmp_PB.device_button + 0x37;
                Disk_Buffer[Disk_Buffer_Index] = (byte)val;
                Disk_Buffer_Index++;
                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                // device_aplan is written as one digit character, like status and supervision.
                val = Tmp_PB.device_aplan + 0x30;
                Disk_Buffer[Disk_Buffer_Index] = (byte)val;
                Disk_Buffer_Index++;
                Disk_Buffer[Disk_Buffer_Index] = 0x2D;
                Disk_Buffer_Index++;

                // pb_data is padded with spaces to MAX_PB_DATA_LENGTH, and only that many
                // characters are copied, so the record length stays fixed.
                str = Tmp_PB.pb_data.PadRight(MainForm.MAX_PB_DATA_LENGTH, ' ');
                for (b = 0; b < MainForm.MAX_PB_DATA_LENGTH; b++)
                  Disk_Buffer[Disk_Buffer_Index + b] = (byte)str[b];

                Disk_Buffer_Index += MainForm.MAX_PB_DATA_LENGTH;

                // Each record ends with '*'.
                Disk_Buffer[Disk_Buffer_Index] = 0x2A;
                Disk_Buffer_Index++;
            }
        }

        /// <summary>
        /// Builds the SMS database file image in Disk_Buffer: the header "DBS", one 65-byte member
        /// record (MainForm.Member_Record, then '*') for each slot from 1 to 199, then one 32-byte
        /// group record "nn-s-name26*" for each group from 1 to 99. The rest stays as spaces.
        /// </summary>
        private void Encode_SMS_Database()
        {
            for (int a = 0; a < BUFFER_SIZE; a++)
               Disk_Buffer[a] = 0x20;
            // The index must be reset here because a previous EncodePB run leaves it at the end of
            // the trigger records.
            Disk_Buffer_Index = 0;
            Put_Text("DBS");
            for (int a = 1; a < MainForm.MAX_SUBSCRIBERS; a++)
                Put_Text(MainForm.Member_Record(a) + "*");
            for (int a = 1; a < MainForm.MAX_GROUPS; a++)
            {
                MainForm.SMSGroup group = MainForm.Group_Database[a];
                // Group 5 with status 1 gives "05-1-".
                Put_Text(a.ToString().PadLeft(2, '0') + "-" + group.status.ToString() + "-");
                // The name is padded and then cut, so it always takes exactly
                // MAX_GROUP_NAME_LENGTH characters.
                Put_Text(group.name.PadRight(MainForm.MAX_GROUP_NAME_LENGTH, ' ').Substring(0, MainForm.MAX_GROUP_NAME_LENGTH) + "*");
            }
        }

        /// <summary>
        /// Writes each char as one byte by casting it, which keeps the low 8 bits, and advances
        /// Disk_Buffer_Index by the string length.
        /// </summary>
        private void Put_Text(string str)
        {
            foreach (char ch in str)
            {
                Disk_Buffer[Disk_Buffer_Index] = (byte)ch;
                Disk_Buffer_Index++;
            }
        }

        /// <summary>
        /// Encodes first, so the buffer matches the database at the moment of the click, even if
        /// the dialog is then cancelled.
        /// </summary>
        private void btSmsSave_Click(object sender, EventArgs e)
        {
            Encode_SMS_Database();

            // The folder is created if needed so that the dialog can open in it.
            string dPath = "C:/Synetor/Database";
            if (!Directory.Exists(dPath))
              Directory.CreateDirectory(dPath);
            saveFileDialog1.InitialDirectory = dPath;
            saveFileDialog1.FileName = "*.DBS";
            saveFileDialog1.Title = "Please enter file name";
            saveFileDialog1.Filter = "All files (*.*) | *.*";
            // Any result other than Cancel is treated as a chosen file name.
            if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
              string fname = saveFileDialog1.FileName;
              // Both branches write the full BUFFER_SIZE bytes from the start of the file. A file
              // that cannot be written, such as one locked by another program, shows a failure.
              try
              {
                if (!File.Exists(fname))
                {
                  using (FileStream outStream = new FileStream(fname, FileMode.Create))
                  using (BinaryWriter so = new BinaryWriter(outStream))
                    so.Write(Disk_Buffer, 0, BUFFER_SIZE);
                }
                else
                {
                  using (FileStream outStream = new FileStream(fname, FileMode.Truncate))
                  using (BinaryWriter so = new BinaryWriter(outStream))
                    so.Write(Disk_Buffer, 0, BUFFER_SIZE);
                }
              }
              catch (IOException) { Save_Failed(); }
              catch (UnauthorizedAccessException) { Save_Failed(); }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the failure text on the main status line for 10 ticks, then clears it.
        /// </summary>
        private static void Save_Failed()
        {
            MainForm.Status_Line = "Database file could not be saved!";
            MainForm.Delay_Ticks(10);
            MainForm.Status_Line = "";
        }

        /// <summary>
        /// Sends members 1 to MAX_SUBSCRIBERS - 1 and then groups 1 to MAX_GROUPS - 1. After each
        /// send, exitFlag equal to 1 means that record succeeded.
        /// </summary>
        private void btSmsUpload_Click(object sender, EventArgs e)
        {
          if (MainForm.SPort.IsOpen)
          {
            MainForm.Status_Line = "Uploading SMS Members to VNS4400...";
            for (int a = 1; a < MainForm.MAX_SUBSCRIBERS;a++)
            {
              MainForm.SaveSubscriberInfo(a);
              if (MainForm.exitFlag != 1)
              {
                MainForm.Status_Line = "Members upload process error! ";
                MainForm.Delay_Ticks(20);
                // Setting a to 300 ends the loop when MAX_SUBSCRIBERS is at most 301, so the
                // remaining members are not sent.
                a = 300;
              }
            }
            // Groups are sent only if every member was sent, because a member failure leaves
            // exitFlag different from 1.
            if (MainForm.exitFlag == 1)
            {
              for (int a = 1; a < MainForm.MAX_GROUPS; a++)
              {
                MainForm.SaveSMSGroupInfo(a);
                if (MainForm.exitFlag != 1)
                {
                  MainForm.Status_Line = "Groups upload process error! ";
                  MainForm.Delay_Ticks(10);
                  // Setting a to 200 ends the group loop when MAX_GROUPS is at most 201.
                  a = 200;
                }
              }
            }
            // The success message appears only when the last send, whether a member or a group,
            // left exitFlag at 1.
            if (MainForm.exitFlag == 1)
            {
                MainForm.Status_Line = "Uploading process successful!";
              MainForm.Delay_Ticks(10);
            }
          }
          else
          {
            MainForm.Status_Line = "VNS4400 is not connected!";
            MainForm.Delay_Ticks(10);
          }

          // Reached on every path, so the status line is always cleared when the handler ends.
          MainForm.Status_Line = "";
        }

        private void SaveForm_Load(object sender, EventArgs e)
        {
            // Opening the form resets MainForm.Configuration_Changed to 0.
            MainForm.Configuration_Changed = 0;
        }

        /// <summary>
        /// Works the same as btSmsSave_Click, but encodes the trigger database and suggests a
        /// different file extension.
        /// </summary>
        private void btPBSave_Click(object sender, EventArgs e)
        {
            EncodePB();

            string dPath = "C:/Synetor/Database";
            if (!Directory.Exists(dPath))
                Directory.CreateDirectory(dPath);

            saveFileDialog1.InitialDirectory = dPath;
            saveFileDialog1.FileName = "*.DBT";
            saveFileDialog1.Title = "Please enter profile name";
            saveFileDialog1.Filter = "All files (*.*) | *.*";
            if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string fname = saveFileDialog1.FileName;
                try
                {
                    // Both branches write all BUFFER_SIZE bytes from the start of the file, and a
                    // failed write calls Save_Failed.
                    if (!File.Exists(fname))
                    {
                        using (FileStream outStream = new FileStream(fname, FileMode.Create))
                        using (BinaryWriter so = new BinaryWriter(outStream))
                            so.Write(Disk_Buffer, 0, BUFFER_SIZE);
                    }
                    else
                    {
                        using (FileStream outStream = new FileStream(fname, FileMode.Truncate))
                        using (BinaryWriter so = new BinaryWriter(outStream))
                            so.Write(Disk_Buffer, 0, BUFFER_SIZE);
                    }
                }
                catch (IOException) { Save_Failed(); }
                catch (UnauthorizedAccessException) { Save_Failed(); }
            }
        }

        /// <summary>
        /// Sends panic button slots 1 to MAX_PB - 1 one at a time, and stops at the first send that
        /// leaves exitFlag different from 1.
        /// </summary>
        private void btPBUpload_Click(object sender, EventArgs e)
        {
          if (MainForm.SPort.IsOpen)
          {
            MainForm.Status_Line = "Uploading Trigger Devices to VNS4400...";
            for (int a = 1; a < MainForm.MAX_PB; a++)
            {
              // The slot number is cast to short, so the slot numbers used must fit in a short.
              MainForm.SavePanicButton((short)a);
              if (MainForm.exitFlag != 1)
              {
                MainForm.Status_Line = "Upload process error! ";
                MainForm.Delay_Ticks(10);
                // Setting a to 300 ends the loop when MAX_PB is at most 301, so no more slots are
                // sent after an error.
                a = 300;
              }
            }
            if (MainForm.exitFlag == 1)
            {
              MainForm.Status_Line = "Uploading process successful!";
              MainForm.Delay_Ticks(10);
            }
          }
          else
          {
              MainForm.Status_Line = "VNS4400 is not connected!";
              MainForm.Delay_Ticks(10);
          }
          // Reached on every path, so the status message never stays on screen after the handler
          // ends.
          MainForm.Status_Line = "";
        }
    }
}
