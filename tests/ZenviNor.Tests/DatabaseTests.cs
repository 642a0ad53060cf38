/*
 * Round-trips the SMS member and group databases and the trigger database through SaveForm and
 * LoadForm, both as file bytes and over a connected unit. Reload encodes with a SaveForm method,
 * lets a test damage the bytes, restarts the main form so the databases start empty, and decodes
 * the same bytes with a LoadForm method. SMS_Error and PB_Error are 0 when decoding succeeds and
 * take distinct codes for distinct faults. Other tests press the real save and load buttons on
 * temp files, and push records to the simulated unit and pull them back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviNor.Tests
{
    public class DatabaseTests : ProgramTest
    {
        /// <summary>
        /// Groups fill from slot 0 on, and slots past the given list keep whatever they held.
        /// </summary>
        private static unsafe void SetMember(int id, string phone, string name, params short[] groups)
        {
            MainForm.SUB_Database[id].status = 1;
            MainForm.SUB_Database[id].phone = phone;
            MainForm.SUB_Database[id].name = name;
            for (int g = 0; g < groups.Length; g++) { MainForm.SUB_Database[id].group[g] = groups[g]; }
        }

        private static void SetSmsDatabase()
        {
            // Member 199 has no groups, and group 5 has a name but status 0, so both empty group
            // lists and named inactive groups are covered.
            SetMember(1, "5551234567", "Ann Lee", 2, 5);
            SetMember(7, "5550000007", "Bo Ray", 5);
            SetMember(199, "5550000199", "Cy Day");
            MainForm.Group_Database[2].status = 1;
            MainForm.Group_Database[2].name = "Staff";
            MainForm.Group_Database[5].name = "Night shift";
        }

        /// <summary>
        /// The tests rely on this rerun of the load handler to empty the databases, as the blank
        /// phone asserted after two failed loads shows.
        /// </summary>
        private void Restart() => Call(Main, "MainForm_Load", null, EventArgs.Empty);

        private static void AssertSmsDatabase()
        {
            Assert.Equal("5551234567", MainForm.SUB_Database[1].phone);
            Assert.Equal("Ann Lee", MainForm.SUB_Database[1].name.Trim());
            Assert.Equal(1, MainForm.SUB_Database[1].status);
            // Group numbers come back as two digits joined by commas, in slot order.
            Assert.Equal("02,05", SMSMemberList.Group_List(1));
            Assert.Equal("05", SMSMemberList.Group_List(7));
            Assert.Equal("Cy Day", MainForm.SUB_Database[199].name.Trim());
            // A member that was never set stays blank after the round trip.
            Assert.Equal("", MainForm.SUB_Database[2].phone.Trim());
            Assert.Equal("Staff", MainForm.Group_Database[2].name.Trim());
            Assert.Equal(1, MainForm.Group_Database[2].status);
            Assert.Equal("Night shift", MainForm.Group_Database[5].name.Trim());
            Assert.Equal(0, MainForm.Group_Database[5].status);
        }

        /// <summary>
        /// Encodes with SAVE's method, restarts, and decodes the same bytes with LOAD's.
        /// </summary>
        private LoadForm Reload(string encode, string decode, Action<byte[]> damage = null)
        {
            var save = new SaveForm();
            Call(save, encode);
            var bytes = Get<byte[]>(save, "Disk_Buffer");
            damage?.Invoke(bytes);
            Restart();
            var load = new LoadForm();
            // Work_Buffer must be at least as long as the encoded bytes, or Array.Copy throws.
            Array.Copy(bytes, Get<byte[]>(load, "Work_Buffer"), bytes.Length);
            Call(load, decode);
            return load;
        }

        [Fact]
        public void SmsFile_RoundTrip()
        {
            SetSmsDatabase();
            var load = Reload("Encode_SMS_Database", "Decode_SMS_Data");
            Assert.Equal(0, Get<int>(load, "SMS_Error"));
            AssertSmsDatabase();
        }

        [Fact]
        public void SmsFile_SaveAndLoadButtons_AfterShortAndLockedFiles()
        {
            var good = Path.GetTempFileName() + ".DBS";
            // The bad file holds only three characters, too short to be a whole database.
            var bad = Path.GetTempFileName();
            File.WriteAllText(bad, "DBS");
            SetSmsDatabase();
            var save = new SaveForm();
            ChooseFile(Get<SaveFileDialog>(save, "saveFileDialog1"), good);
            Click(save, "btSmsSave_Click");
            Restart();

            var load = new LoadForm();
            ChooseFile(Get<OpenFileDialog>(load, "openFileDialog1"), bad);
            Click(load, "buttonSMSLoad_Click");
            // FileShare.None keeps the file locked, so the load inside this block cannot read it.
            using (new FileStream(good, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                ChooseFile(Get<OpenFileDialog>(load, "openFileDialog1"), good);
                Click(load, "buttonSMSLoad_Click");
            }
            // Neither the short file nor the locked one loaded anything.
            Assert.Equal("", MainForm.SUB_Database[1].phone);
            ChooseFile(Get<OpenFileDialog>(load, "openFileDialog1"), good);
            Click(load, "buttonSMSLoad_Click");
            AssertSmsDatabase();
        }

        [Fact]
        public void SmsFile_Damaged_KeepsRecordsBeforeTheFault()
        {
            SetSmsDatabase();
            // Member 2's separator after the status; member 2's record starts at 3 + 65.
            var load = Reload("Encode_SMS_Database", "Decode_SMS_Data", bytes => bytes[3 + 65 + 5] = (byte)'x');
            // The record before the fault survives, and member 7 after it is not loaded.
            Assert.Equal(3, Get<int>(load, "SMS_Error"));
            Assert.Equal("Ann Lee", MainForm.SUB_Database[1].name);
            Assert.Equal("", MainForm.SUB_Database[7].name);

            SetSmsDatabase();
            load = Reload("Encode_SMS_Database", "Decode_SMS_Data", bytes => bytes[3 + 65 + 44] = (byte)'A');
            Assert.Equal(4, Get<int>(load, "SMS_Error"));

            SetSmsDatabase();
            load = Reload("Encode_SMS_Database", "Decode_SMS_Data", bytes => bytes[3 + (199 * 65) + 31] = (byte)' ');
            // A fault this far into the file still leaves member 199 loaded.
            Assert.Equal(9, Get<int>(load, "SMS_Error"));
            Assert.Equal("Cy Day", MainForm.SUB_Database[199].name);

            // A damaged header byte gives error 20. No SetSmsDatabase runs first, so this encodes
            // what the previous load left.
            load = Reload("Encode_SMS_Database", "Decode_SMS_Data", bytes => bytes[2] = (byte)'T');
            Assert.Equal(20, Get<int>(load, "SMS_Error"));
        }

        [Fact]
        public void TriggerFile_RoundTrip()
        {
            MainForm.PB_Database[1] = new MainForm.PanicButton
            {
                status = 1, supervision = 1, event_type = 5, event_capcode = "0000123", device_model = 3,
                device_serial = "1234567", device_button = 2, device_aplan = 0, pb_data = "MM9-GM07021100*WS011006000050000120EXIT NOW*",
            };
            MainForm.PB_Database[2] = new MainForm.PanicButton
            {
                status = 0, event_type = 10, event_capcode = "0000009", device_model = 11,
                device_serial = "7654321", device_button = 10, pb_data = "MM0*",
            };
            // Entry 2 has status 0, yet its model, button and serial still round-trip.
            var load = Reload("EncodePB", "Decode_PB_Data");
            Assert.Equal(0, Get<int>(load, "PB_Error"));
            Assert.Equal(5, MainForm.PB_Database[1].event_type);
            Assert.Equal("MM9-GM07021100*WS011006000050000120EXIT NOW*", MainForm.PB_Database[1].pb_data.TrimEnd());
            Assert.Equal(11, MainForm.PB_Database[2].device_model);
            Assert.Equal(10, MainForm.PB_Database[2].device_button);
            Assert.Equal("7654321", MainForm.PB_Database[2].device_serial);
        }

        [Fact]
        public void SmsUnit_UploadThenDownload()
        {
            StartUnit();
            Connect();
            SetSmsDatabase();
            Click(new SaveForm(), "btSmsUpload_Click");
            // The member frame carries a three-digit id, the phone, the name padded to 26 and ten
            // two-digit group slots. The group frame carries a two-digit id and the padded name.
            Assert.Contains("PSSI001-1-5551234567-" + "Ann Lee".PadRight(26) + "-02050000000000000000", UnitLog);
            Assert.Contains("PSGI02-1-" + "Staff".PadRight(26), UnitLog);

            // A group record with a name shorter than the 26-character field is put on the unit,
            // and after download group 3 stays empty.
            SendToUnit("PSGI03-1-Short");
            Restart();
            Click(new LoadForm(), "buttonSMSDownload_Click");
            AssertSmsDatabase();
            Assert.Equal("", MainForm.Group_Database[3].name);
        }

        [Fact]
        public void TriggerUnit_UploadThenDownload()
        {
            StartUnit();
            Connect();
            MainForm.PB_Database[3] = new MainForm.PanicButton
            {
                status = 1, event_type = 3, event_capcode = "0000042", device_model = 4,
                device_serial = "0000777", device_button = 6, pb_data = "GM07021100*",
            };
            Click(new SaveForm(), "btPBUpload_Click");
            // The upload writes a PWDI frame for each of the 199 entries, not only for the active
            // ones.
            Assert.Equal(199, UnitLog.Count(line => line.StartsWith("PWDI")));
            // After entry 5 is cleared on the unit, download leaves its pb_data empty.
            SendToUnit("PWDI005-1-0");

            Restart();
            Click(new LoadForm(), "buttonPBDownload_Click");
            Assert.Equal("", MainForm.PB_Database[5].pb_data);
            Assert.Equal(4, MainForm.PB_Database[3].device_model);
            Assert.Equal(6, MainForm.PB_Database[3].device_button);
            Assert.Equal("0000042", MainForm.PB_Database[3].event_capcode);
            Assert.Equal("GM07021100*", MainForm.PB_Database[3].pb_data.TrimEnd());
        }
    }
}
