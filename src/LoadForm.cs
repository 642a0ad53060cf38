/*
 * Fills the main form's shared SMS member, SMS group and alert-trigger tables, either from a
 * database file or by reading each entry from the connected unit through MainForm's serial port.
 * For a file load, the load handler fills Work_Buffer with spaces, reads exactly BUFFER_SIZE
 * bytes, and then calls a decoder. The decoder checks a three-byte header and walks fixed-width
 * ASCII records, writing each record that passes its checks into MainForm's static arrays. Results
 * go into SMS_Error or PB_Error and are shown through MainForm.Status_Line. Configuration_Changed
 * starts at 0 and is set to 1 only after a file decodes with no error.
 */
using System;
using System.Windows.Forms;

namespace ZenviNor;

public partial class LoadForm : Form
{
    /// <summary>
    /// Files shorter than this are rejected. Longer files are accepted, but only their first
    /// BUFFER_SIZE bytes are decoded.
    /// </summary>
    private const int BUFFER_SIZE = 57000;

    /// <summary>
    /// Both loaders and both decoders share this buffer. Each load overwrites all of it, so
    /// decoding never sees bytes from an earlier file.
    /// </summary>
    private readonly byte[] Work_Buffer = new byte[BUFFER_SIZE];

    /// <summary>
    /// 0 means success. 1 comes from the load handler when the file is short or unreadable.
    /// Decode_SMS_Data sets 1 to 9 or 20.
    /// </summary>
    private int SMS_Error;

    /// <summary>
    /// 0 means success. The load handler sets 1 for a short or unreadable file. Decode_PB_Data sets
    /// 1 for an entry-number mismatch, 2 to 10 for the first failed field check, and 20 for a
    /// header mismatch.
    /// </summary>
    private int PB_Error;

    /// <summary>
    /// Decode_PB_Data fills this scratch record one field at a time and assigns it to a PB_Database
    /// slot once the whole record has passed its checks.
    /// </summary>
    public static MainForm.PanicButton Tmp_PB;

    private System.ComponentModel.IContainer components;

    private Button buttonCancel;

    private Button buttonSMSLoad;

    private Button buttonSMSDownload;

    private OpenFileDialog openFileDialog1;

    private GroupBox groupBox1;

    private GroupBox groupBox2;

    private Button buttonPBDownload;

    private Button buttonPBLoad;

    public LoadForm()
    {
        InitializeComponent();
        // Starting from 0 means the flag reads 1 only when a load in this dialog has succeeded.
        MainForm.Configuration_Changed = 0;
    }

    private void buttonSMSLoad_Click(object sender, EventArgs e)
    {
        openFileDialog1.InitialDirectory = "C:/Synetor/Database";
        openFileDialog1.FileName = "";
        openFileDialog1.Title = "Please select a device profile";
        openFileDialog1.Filter = "All files (*.DBS) | *.DBS";
        if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
        {
            return;
        }

        // Bytes that the read below does not fill stay as spaces (32), which Read_Text trims away.
        var index = 0;
        while (index < BUFFER_SIZE)
        {
            Work_Buffer[index] = 32;
            index++;
        }

        // Cleared before the size check, as the trigger load does, so an earlier failed load does
        // not mark a good file as damaged.
        SMS_Error = 0;
        // The file is opened for reading only. A file that cannot be opened or read, such as one
        // locked by another program, counts as damaged; the stream is released either way.
        try
        {
            using (var fileStream = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (var binaryReader = new System.IO.BinaryReader(fileStream))
            {
                // A short file skips the read entirely, so the decoder is never run on a partial
                // image.
                if (fileStream.Length < BUFFER_SIZE)
                {
                    SMS_Error = 1;
                }
                else
                {
                    // The byte count returned by Read is not checked; any shortfall is left as
                    // spaces.
                    binaryReader.Read(Work_Buffer, 0, BUFFER_SIZE);
                }
            }
        }
        catch (System.IO.IOException) { SMS_Error = 1; }
        catch (UnauthorizedAccessException) { SMS_Error = 1; }
        // A read failure returns before decoding, so the databases are left untouched.
        if (SMS_Error > 0)
        {
            MainForm.Status_Line = "Database file is damaged or corrupted!";
            // The message is cleared after Delay_Ticks(10), so each status text shows only briefly.
            MainForm.Delay_Ticks(10);
            MainForm.Status_Line = "";
            return;
        }

        // The decoder writes records as it goes, so the records stored before a failure stay in
        // MainForm's arrays even though the flag is set back to 0.
        Decode_SMS_Data();
        if (SMS_Error > 0)
        {
            MainForm.Status_Line = "Database file is damaged or corrupted!";
            MainForm.Configuration_Changed = 0;
        }
        else
        {
            MainForm.Status_Line = "Database file loaded succefully!";
            MainForm.Configuration_Changed = 1;
        }

        MainForm.Delay_Ticks(10);
        MainForm.Status_Line = "";
    }

    /// <summary>
    /// Records already written into MainForm's arrays stay there. Only the change flag is cleared
    /// before the form closes.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        MainForm.Configuration_Changed = 0;
        Close();
    }

    private void LoadForm_Load(object sender, EventArgs e)
    {
        // Clears the flag again when the form is shown, matching the constructor.
        MainForm.Configuration_Changed = 0;
    }

    private void Clear_Tmp_PB()
    {
        Tmp_PB.status = 0;
        Tmp_PB.supervision = 0;
        Tmp_PB.event_type = 0;
        Tmp_PB.event_capcode = "0000000";
        Tmp_PB.device_model = 0;
        Tmp_PB.device_serial = "0000000";
        Tmp_PB.device_button = 0;
        Tmp_PB.device_aplan = 0;
        Tmp_PB.pb_data = " ".PadRight(MainForm.MAX_PB_DATA_LENGTH, ' ');
    }

    /// <summary>
    /// Parses the trigger image into PB_Database slots 1 to MAX_PB-1. Each record starting at
    /// offset p holds a 3-digit entry number at p, status at p+4, supervision at p+6, event type at
    /// p+8, a 7-byte capcode at p+10, and '-' (45) at p+17. Then come model at p+18, a 7-byte
    /// serial at p+20, '-' at p+27, button at p+28 and aplan at p+30. The data field has
    /// MAX_PB_DATA_LENGTH bytes starting at p+32, and '*' (42) follows it, so the next record
    /// starts at p+33+MAX_PB_DATA_LENGTH. The bytes between single-character fields are skipped and
    /// never checked.
    /// </summary>
    private void Decode_PB_Data()
    {
        int entry;
        int number;
        var position = 0;
        var field = "";
        var data = "";
        PB_Error = 0;
        if (Work_Buffer[0] == 68 && Work_Buffer[1] == 66 && Work_Buffer[2] == 84)
        {
            position = 3;
            for (entry = 1; entry < MainForm.MAX_PB; entry++)
            {
                // The three bytes are not checked for digits, so any non-digit gives a wrong
                // number and fails the comparison below. For example, "007" gives 0*100 + 0*10 + 7
                // = 7.
                number = (Work_Buffer[position] - 48) * 100;
                number += (Work_Buffer[position + 1] - 48) * 10;
                number += Work_Buffer[position + 2] - 48;
                if (number != entry)
                {
                    PB_Error = 1;
                }

                if (PB_Error == 0)
                {
                    position += 4;
                    if (Work_Buffer[position] < 48 || Work_Buffer[position] > 57)
                    {
                        PB_Error = 2;
                    }
                    else
                    {
                        Tmp_PB.status = Work_Buffer[position] - 48;
                    }
                }

                if (PB_Error == 0)
                {
                    position += 2;
                    if (Work_Buffer[position] < 48 || Work_Buffer[position] > 57)
                    {
                        PB_Error = 3;
                    }
                    else
                    {
                        Tmp_PB.supervision = Work_Buffer[position] - 48;
                    }
                }

                if (PB_Error == 0)
                {
                    position += 2;
                    // This field accepts bytes 48 to 79. Digits map through -48, and higher bytes
                    // map through -55. For example, byte 55 gives 7, and byte 65 gives 10.
                    if (Work_Buffer[position] < 48 || Work_Buffer[position] > 79)
                    {
                        PB_Error = 4;
                    }
                    else if (Work_Buffer[position] < 58)
                    {
                        Tmp_PB.event_type = Work_Buffer[position] - 48;
                    }
                    else
                    {
                        Tmp_PB.event_type = Work_Buffer[position] - 55;
                    }
                }

                if (PB_Error == 0)
                {
                    position += 2;
                    // The capcode is copied as raw characters with no digit check. Only the '-'
                    // after it is verified.
                    field = "";
                    for (number = 0; number < 7; number++)
                    {
                        field += (char)Work_Buffer[position + number];
                    }

                    Tmp_PB.event_capcode = field;
                    position += 7;
                    if (Work_Buffer[position] != 45)
                    {
                        PB_Error = 5;
                    }
                }

                if (PB_Error == 0)
                {
                    position++;
                    if (Work_Buffer[position] < 48 || Work_Buffer[position] > 79)
                    {
                        PB_Error = 6;
                    }
                    else if (Work_Buffer[position] < 58)
                    {
                        Tmp_PB.device_model = Work_Buffer[position] - 48;
                    }
                    else
                    {
                        Tmp_PB.device_model = Work_Buffer[position] - 55;
                    }
                }

                if (PB_Error == 0)
                {
                    position += 2;
                    field = "";
                    for (number = 0; number < 7; number++)
                    {
                        field += (char)Work_Buffer[position + number];
                    }

                    Tmp_PB.device_serial = field;
                    position += 7;
                    if (Work_Buffer[position] != 45)
                    {
                        PB_Error = 7;
                    }
                }

                if (PB_Error == 0)
                {
                    position++;
                    if (Work_Buffer[position] < 48 || Work_Buffer[position] > 79)
                    {
                        PB_Error = 8;
                    }
                    else if (Work_Buffer[position] < 58)
                    {
                        Tmp_PB.device_button = Work_Buffer[position] - 48;
                    }
                    else
                    {
                        Tmp_PB.device_button = Work_Buffer[position] - 55;
                    }
                }

                if (PB_Error == 0)
                {
                    position += 2;
                    if (Work_Buffer[position] < 48 || Work_Buffer[position] > 57)
                    {
                        PB_Error = 9;
                    }
                    else
                    {
                        Tmp_PB.device_aplan = Work_Buffer[position] - 48;
                    }
                }

                if (PB_Error == 0)
                {
                    position += 2;
                    data = "";
                    // The data bytes are copied as they are, spaces included, and are not trimmed.
                    for (var count = 0; count < MainForm.MAX_PB_DATA_LENGTH; count++)
                    {
                        data += (char)Work_Buffer[position];
                        position++;
                    }

                    Tmp_PB.pb_data = data;
                    if (Work_Buffer[position] != 42)
                    {
                        PB_Error = 10;
                    }
                }

                if (PB_Error == 0)
                {
                    position++;
                    // Fields of a failing record may already have been written into Tmp_PB, but
                    // that record is never stored.
                    MainForm.PB_Database[entry] = Tmp_PB;
                }

                if (PB_Error > 0)
                {
                    // Setting entry to MAX_PB ends the loop after the increment, so slots after
                    // the failing one keep their previous contents.
                    entry = MainForm.MAX_PB;
                }
            }

            return;
        }

        // Reached only when the header does not match.
        PB_Error = 20;
    }

    /// <summary>
    /// Parses the SMS database image: 199 member records of 65 bytes into SUB_Database slots 1 to
    /// 199, then 99 group records of 32 bytes into Group_Database slots 1 to 99 (the layout of
    /// SaveForm.Encode_SMS_Database). As in Decode_PB_Data, SMS_Error stays 0 on success, codes 1
    /// to 9 name the first check that failed, 20 means the header did not match, and records
    /// parsed before a failure stay.
    /// </summary>
    private unsafe void Decode_SMS_Data()
    {
        SMS_Error = 0;
        // The third header byte differs from the one Decode_PB_Data expects, so a trigger file
        // loaded here fails with 20.
        if (Work_Buffer[0] != 68 || Work_Buffer[1] != 66 || Work_Buffer[2] != 83)
        {
            SMS_Error = 20;
            return;
        }

        var position = 3;
        // The loop condition stops at the first error. position advances only after a record has
        // been stored, so it always points at the start of the next record.
        for (var entry = 1; entry < MainForm.MAX_SUBSCRIBERS && SMS_Error == 0; entry++)
        {
            var member = new MainForm.SMSSubscribers();
            if (Read_Number(position, 3) != entry)
            {
                SMS_Error = 1;
            }
            else if (Read_Number(position + 4, 1) < 0)
            {
                SMS_Error = 2;
            }
            else if (Work_Buffer[position + 3] != 45 || Work_Buffer[position + 5] != 45 ||
                     Work_Buffer[position + 16] != 45 || Work_Buffer[position + 43] != 45)
            {
                SMS_Error = 3;
            }
            else if (Work_Buffer[position + 64] != 42)
            {
                SMS_Error = 5;
            }
            else
            {
                member.status = (short)Read_Number(position + 4, 1);
                member.phone = Read_Text(position + 6, MainForm.MAX_SUB_PHONE_LENGTH);
                member.name = Read_Text(position + 17, MainForm.MAX_SUB_NAME_LENGTH);
                // Each group number is two digits starting at p+44. For example, g = 2 reads p+48
                // and p+49.
                for (var g = 0; g < MainForm.MAX_GROUPS_PER_SUB; g++)
                {
                    var number = Read_Number(position + 44 + (2 * g), 2);
                    if (number < 0)
                    {
                        // The remaining groups are still read, but the member is discarded by the
                        // check below.
                        SMS_Error = 4;
                    }
                    member.group[g] = (short)number;
                }
            }

            if (SMS_Error == 0)
            {
                MainForm.SUB_Database[entry] = member;
                position += 65;
            }
        }

        // Group records start right after the last member record. Each has two digits at p, '-' at
        // p+2, a status digit at p+3, '-' at p+4, the name at p+5, and '*' at p+31.
        for (var entry = 1; entry < MainForm.MAX_GROUPS && SMS_Error == 0; entry++)
        {
            if (Read_Number(position, 2) != entry)
            {
                SMS_Error = 6;
            }
            else if (Read_Number(position + 3, 1) < 0)
            {
                SMS_Error = 7;
            }
            else if (Work_Buffer[position + 2] != 45 || Work_Buffer[position + 4] != 45)
            {
                SMS_Error = 8;
            }
            else if (Work_Buffer[position + 31] != 42)
            {
                SMS_Error = 9;
            }
            else
            {
                // Each group is written straight into Group_Database after all its checks pass,
                // with no scratch copy.
                MainForm.Group_Database[entry].status = (short)Read_Number(position + 3, 1);
                MainForm.Group_Database[entry].name = Read_Text(position + 5, MainForm.MAX_GROUP_NAME_LENGTH);
                position += 32;
            }
        }
    }

    /// <summary>
    /// The value of count ASCII digits at position, or -1 when any of them is not a digit.
    /// </summary>
    private int Read_Number(int position, int count)
    {
        // Builds the value left to right. For "042" with count 3, number goes 0, then 4, then 42.
        // A count of 0 returns 0.
        var number = 0;
        for (var i = position; i < position + count; i++)
        {
            if (Work_Buffer[i] < 48 || Work_Buffer[i] > 57)
            {
                return -1;
            }

            number = (number * 10) + Work_Buffer[i] - 48;
        }

        return number;
    }

    /// <summary>
    /// Each byte becomes one char. Trim strips padding from both ends, so an all-space field
    /// returns an empty string.
    /// </summary>
    private string Read_Text(int position, int count)
    {
        var field = "";
        for (var i = position; i < position + count; i++)
        {
            field += (char)Work_Buffer[i];
        }

        return field.Trim();
    }

    private void buttonPBLoad_Click(object sender, EventArgs e)
    {
        openFileDialog1.InitialDirectory = "C:/Synetor/Database";
        openFileDialog1.FileName = "";
        openFileDialog1.Title = "Please select a device profile";
        openFileDialog1.Filter = "All files (*.DBT) | *.DBT";
        if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
        {
            return;
        }

        var index = 0;
        while (index < BUFFER_SIZE)
        {
            Work_Buffer[index] = 32;
            index++;
        }

        // Cleared before the size check, so an earlier failure does not mark a good file as
        // damaged.
        PB_Error = 0;
        // The file is opened for reading only. A file that cannot be opened or read, such as one
        // locked by another program, counts as damaged; the stream is released either way.
        try
        {
            using (var fileStream = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (var binaryReader = new System.IO.BinaryReader(fileStream))
            {
                if (fileStream.Length < BUFFER_SIZE)
                {
                    PB_Error = 1;
                }
                else
                {
                    binaryReader.Read(Work_Buffer, 0, BUFFER_SIZE);
                }
            }
        }
        catch (System.IO.IOException) { PB_Error = 1; }
        catch (UnauthorizedAccessException) { PB_Error = 1; }
        if (PB_Error > 0)
        {
            MainForm.Status_Line = "Database file is damaged or corrupted!";
            MainForm.Delay_Ticks(10);
            MainForm.Status_Line = "";
            return;
        }

        Decode_PB_Data();
        // Unlike the SMS load, a decode failure here leaves Configuration_Changed as it was.
        if (PB_Error > 0)
        {
            MainForm.Status_Line = "Database file is damaged or corrupted!";
            MainForm.Delay_Ticks(10);
            MainForm.Status_Line = "";
            return;
        }

        MainForm.Status_Line = "Database file loaded succefully!";
        MainForm.Delay_Ticks(10);
        // The flag is set only after the success message has been shown for Delay_Ticks(10).
        MainForm.Configuration_Changed = 1;
        MainForm.Status_Line = "";
    }

    /// <summary>
    /// Reads entries 1 to MAX_PB-1 from the unit one at a time. Because this is a do-while loop,
    /// entry 1 is always requested once the port is open.
    /// </summary>
    private void buttonPBDownload_Click(object sender, EventArgs e)
    {
        if (MainForm.SPort.IsOpen)
        {
            MainForm.Status_Line = "Downloading Wireless Devices from VNS4400...";
            short entry = 1;
            do
            {
                MainForm.ReadPanicButton(entry);
                if (MainForm.exitFlag == 1)
                {
                    // This copies MainForm.Tmp_PB, not this form's static Tmp_PB. The slot keeps
                    // its old contents whenever the read leaves exitFlag other than 1.
                    MainForm.PB_Database[entry] = MainForm.Tmp_PB;
                }

                entry = (short)(entry + 1);
            } while (entry < MainForm.MAX_PB);

            // The success message is shown even if some entries failed to read.
            // Configuration_Changed is not touched by a download.
            MainForm.Status_Line = "Download process successful!";
            MainForm.Delay_Ticks(10);
            MainForm.Status_Line = "";
        }
        else
        {
            MainForm.Status_Line = "VNS4400 is not connected!";
            MainForm.Delay_Ticks(10);
            MainForm.Status_Line = "";
        }

        MainForm.Status_Line = "";
    }

    private void buttonSMSDownload_Click(object sender, EventArgs e)
    {
        // Members 1 to 199, then groups 1 to 99. A slot is replaced only when its read left
        // exitFlag at 1, as in buttonPBDownload_Click.
        if (MainForm.SPort.IsOpen)
        {
            MainForm.Status_Line = "Downloading SMS Members from unit...";
            for (var entry = 1; entry < MainForm.MAX_SUBSCRIBERS; entry++)
            {
                MainForm.GetSubscriberInfo(entry);
                if (MainForm.exitFlag == 1)
                {
                    MainForm.SUB_Database[entry] = MainForm.Tmp_Member;
                }
            }

            MainForm.Status_Line = "Downloading SMS Groups from unit...";
            for (var entry = 1; entry < MainForm.MAX_GROUPS; entry++)
            {
                MainForm.GetSMSGroupInfo(entry);
                if (MainForm.exitFlag == 1)
                {
                    MainForm.Group_Database[entry] = MainForm.Tmp_Group;
                }
            }

            // As with the trigger download, this message is shown no matter how many reads failed.
            MainForm.Status_Line = "Download process successful!";
            MainForm.Delay_Ticks(10);
        }
        else
        {
            MainForm.Status_Line = "Unit is not connected!";
            MainForm.Delay_Ticks(10);
        }

        MainForm.Status_Line = "";
    }

    /// <summary>
    /// Disposes the designer's component container before the base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the two group boxes and the EXIT button, and wires each button's Click event and the
    /// form's Load event to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        buttonCancel = new System.Windows.Forms.Button();
        buttonSMSLoad = new System.Windows.Forms.Button();
        buttonSMSDownload = new System.Windows.Forms.Button();
        openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        groupBox1 = new System.Windows.Forms.GroupBox();
        groupBox2 = new System.Windows.Forms.GroupBox();
        buttonPBDownload = new System.Windows.Forms.Button();
        buttonPBLoad = new System.Windows.Forms.Button();
        groupBox1.SuspendLayout();
        groupBox2.SuspendLayout();
        SuspendLayout();
        buttonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point);
        buttonCancel.ForeColor = System.Drawing.Color.DimGray;
        buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonCancel.Location = new System.Drawing.Point(139, 183);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new System.Drawing.Size(100, 36);
        buttonCancel.TabIndex = 36;
        buttonCancel.Text = "EXIT";
        buttonCancel.UseVisualStyleBackColor = true;
        buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
        buttonSMSLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonSMSLoad.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point);
        buttonSMSLoad.ForeColor = System.Drawing.Color.DimGray;
        buttonSMSLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonSMSLoad.Location = new System.Drawing.Point(13, 31);
        buttonSMSLoad.Name = "buttonSMSLoad";
        buttonSMSLoad.Size = new System.Drawing.Size(130, 36);
        buttonSMSLoad.TabIndex = 34;
        buttonSMSLoad.Text = "LOAD";
        buttonSMSLoad.UseVisualStyleBackColor = true;
        buttonSMSLoad.Click += new System.EventHandler(buttonSMSLoad_Click);
        buttonSMSDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonSMSDownload.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point);
        buttonSMSDownload.ForeColor = System.Drawing.Color.DimGray;
        buttonSMSDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonSMSDownload.Location = new System.Drawing.Point(13, 88);
        buttonSMSDownload.Name = "buttonSMSDownload";
        buttonSMSDownload.Size = new System.Drawing.Size(130, 36);
        buttonSMSDownload.TabIndex = 35;
        buttonSMSDownload.Text = "DOWNLOAD FROM UNIT";
        buttonSMSDownload.UseVisualStyleBackColor = true;
        buttonSMSDownload.Click += new System.EventHandler(buttonSMSDownload_Click);
        groupBox1.Controls.Add(buttonSMSDownload);
        groupBox1.Controls.Add(buttonSMSLoad);
        groupBox1.ForeColor = System.Drawing.Color.Gainsboro;
        groupBox1.Location = new System.Drawing.Point(12, 12);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(160, 150);
        groupBox1.TabIndex = 37;
        groupBox1.TabStop = false;
        groupBox1.Text = "SMS Database";
        groupBox2.Controls.Add(buttonPBDownload);
        groupBox2.Controls.Add(buttonPBLoad);
        groupBox2.ForeColor = System.Drawing.Color.Gainsboro;
        groupBox2.Location = new System.Drawing.Point(204, 12);
        groupBox2.Name = "groupBox2";
        groupBox2.Size = new System.Drawing.Size(160, 150);
        groupBox2.TabIndex = 38;
        groupBox2.TabStop = false;
        groupBox2.Text = "Alert Triggers Database";
        buttonPBDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonPBDownload.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point);
        buttonPBDownload.ForeColor = System.Drawing.Color.DimGray;
        buttonPBDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonPBDownload.Location = new System.Drawing.Point(15, 86);
        buttonPBDownload.Name = "buttonPBDownload";
        buttonPBDownload.Size = new System.Drawing.Size(130, 36);
        buttonPBDownload.TabIndex = 37;
        buttonPBDownload.Text = "DOWNLOAD FROM UNIT";
        buttonPBDownload.UseVisualStyleBackColor = true;
        buttonPBDownload.Click += new System.EventHandler(buttonPBDownload_Click);
        buttonPBLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonPBLoad.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point);
        buttonPBLoad.ForeColor = System.Drawing.Color.DimGray;
        buttonPBLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonPBLoad.Location = new System.Drawing.Point(15, 29);
        buttonPBLoad.Name = "buttonPBLoad";
        buttonPBLoad.Size = new System.Drawing.Size(130, 36);
        buttonPBLoad.TabIndex = 36;
        buttonPBLoad.Text = "LOAD";
        buttonPBLoad.UseVisualStyleBackColor = true;
        buttonPBLoad.Click += new System.EventHandler(buttonPBLoad_Click);
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.SystemColors.GrayText;
        ClientSize = new System.Drawing.Size(380, 242);
        Controls.Add(groupBox2);
        Controls.Add(groupBox1);
        Controls.Add(buttonCancel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "LoadForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Load Data";
        Load += new System.EventHandler(LoadForm_Load);
        groupBox1.ResumeLayout(false);
        groupBox2.ResumeLayout(false);
        ResumeLayout(false);
    }
}
