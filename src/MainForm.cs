/*
 * A Windows Forms main window that drives a serial-connected unit with short text commands ending
 * in '\r', and holds static in-memory tables of panic-button records, SMS groups and SMS
 * subscribers that the other forms share. Every command method follows one pattern: discard
 * pending input, write the command, call WaitForSerialResponse to collect one reply line, then
 * check PortReply for its terminator and record the outcome in exitFlag. Waits are counted in
 * Main_Timer ticks rather than milliseconds, and every waiting loop pumps messages with
 * Application.DoEvents so the timer can keep counting down. Connecting probes each serial port in
 * turn, leaves the first port that answers open, and reads the unit's serial number, channels and
 * firmware into static fields that Refresh_Screen displays. The buttons open modal dialogs that
 * work on the same static state and the same open port.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;
using Timer = System.Windows.Forms.Timer;
using Cursor = System.Windows.Forms.Cursor;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;


namespace ZenviNor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Capacities of the in-memory tables and the fixed field widths used when records are
        /// padded or cut for the serial protocol. Ids are zero-padded to two digits for groups and
        /// three for subscribers and panic buttons.
        /// </summary>
        public const short MAX_SUBSCRIBERS = 200;
        public const short MAX_GROUPS = 100;
        public const short MAX_GROUPS_PER_SUB = 10;   //Each member may be part of up to 10 groups
        public const short MAX_SUB_NAME_LENGTH = 26;
        public const short MAX_SUB_PHONE_LENGTH = 10;
        public const short MAX_GROUP_NAME_LENGTH = 26;   //Max group name length
        public const short MAX_PB = 200;
        public const short MAX_PB_DATA_LENGTH = 128;
        public const short MAX_PB_NAME_LENGTH = 26;    //Number of characters for NAME
        /// <summary>
        /// Reset to 0 before each send by SavePBGeneralInfo, and set to 1 only when the unit's
        /// reply line starts with '*'.
        /// </summary>
        int PortSendConfirmed = 0;
        //****** ZenviNor PanicButton Database ********************************
        public static PanicButton[] PB_Database = new PanicButton[MAX_PB];
        //*********** Subscriber database *************
        public static SMSSubscribers[] SUB_Database = new SMSSubscribers[MAX_SUBSCRIBERS];
        //********* Group *************
        public static SMSGroup[] Group_Database = new SMSGroup[MAX_GROUPS];
        //--------------------------------------------
        public static SMSsub[] Subarray = new SMSsub[MAX_SUBSCRIBERS];
        public static SMSgroups[] Grouparray = new SMSgroups[MAX_GROUPS];

        public static PBitem[] PBarray = new PBitem[MAX_PB];

        //-----------------------------------------------------------------------
        //           SETUP SCREEN 
        // Device parameter
        public static int Device_Serial = 0;
        public static int Device_RX_Channel = 0;
        public static int Device_TX_Channel = 0;
        public static string Device_Firmware = "";

        // Device parameter
        public static short Device_RX_Error = 0;
        public static short Device_TX_Error = 0;
        public static int Device_Capcode = 0;

        public static short Device_TX_Power = 0;


        public static short Event_Type = 0;

        public static short Button_Model = 0;
        public static short Operation_Mode = 0;

        public static int Event_Capcode = 0;

        // Flag for indicating whether configuration has been changed or not
        public static int Event_Changed = 0;
        public static int Configuration_Changed = 0;


        public static string Button_Message = "";

        //COMPORT 

        public static string Port_Found = "";
        public static int Unit_Found = 0;
        public static int Comport_Index = 0;
        public static int Total_Comports = 0;
        /// <summary>
        /// Text of the last reply up to, but not including, the first '\r'. WaitForSerialResponse
        /// clears it, so it stays empty after a timeout.
        /// </summary>
        public static string PortReply = "";
        /// <summary>
        /// Remaining ticks of the current serial wait. WaitForSerialResponse loads it with timeout
        /// / 100 and Main_Timer_Tick counts it down, so a 3000 timeout gives 30 ticks.
        /// </summary>
        public static int SerialPortCounter = 0;
        public static string PortSend = "";

        public static SerialPort SPort = new SerialPort();

        /// <summary>
        /// Outcome code shared by all serial methods. 0 means no full line arrived before the
        /// countdown ended, 1 means a line arrived, and 2 means the line was exactly "?99". Callers
        /// set 3 when a reply lacks its expected terminator or is too short, and SavePanicButton
        /// sets 4 when no usable line came.
        /// </summary>
        public static int exitFlag = 0;
        public int PBR_Error;

        public static int WindowTop;
        public static int WindowLeft;

        //SERIAL 
        public static short PortWaitTime = 30;

        public static string SMSGroupInfo = "";
        public static string SMSSubscriberInfo = "";

        public static string PBInfo = "";
        //-------------------------------------------

        public static string[] Comports_Name = new string[10];
        public static string Status_Line = "";
        public static int Main_Delay = 0;

        //DEVICE NAME
        public struct DEVICE_NAME
        {
            public string name;
        }
        /// <summary>
        /// Twelve name slots each, filled with fixed text in MainForm_Load.
        /// </summary>
        public static DEVICE_NAME[] DEVICE_MODEL= new DEVICE_NAME[12];
        public static DEVICE_NAME[] EVENT_NAME = new DEVICE_NAME[12];
        //------------------------------------------

        public struct PanicButton
        {
            public int status;
            public int supervision;
            public int event_type;
            /// <summary>
            /// Kept as the seven characters read from the reply. SavePanicButton left-pads it with
            /// '0' to seven characters but does not shorten it.
            /// </summary>
            public string event_capcode;
            public int device_model;
            public string device_serial;       // Serial number of device
            /// <summary>
            /// Holds the program-side button value after ReadPanicButton's remapping, not always
            /// the raw digit. For example, model 4 with raw digit 1 is stored as 6, and
            /// SavePanicButton maps it back to "1".
            /// </summary>
            public int device_button;
            public int device_aplan;    // AlertPlan Unit 1 to 8
            public string pb_data;    //User definition part
        }

        //************  SMS GROUP  ****************************
        public struct SMSGroup
        {
            public short status;          // Status
            public string name;
        }

        //************  SMS Subscribers  ************************
        public struct SMSSubscribers
        {
            public short status;      // Status
            public string phone;      // Phone number
            public string name;
            /// <summary>
            /// A fixed-size buffer of ten shorts stored inline in the struct. It can only be
            /// indexed in unsafe code, and copying the struct copies all ten values with it.
            /// </summary>
            public unsafe fixed short group[MAX_GROUPS_PER_SUB];
        }
        /// <summary>
        /// Scratch records. GetSubscriberInfo, GetSMSGroupInfo and ReadPanicButton fill them from
        /// replies. SaveSMSGroupInfo and SavePanicButton overwrite them with the database entry
        /// they send. SendTestEvent reads Tmp_PB.
        /// </summary>
        public static SMSSubscribers Tmp_Member;
        public static SMSGroup Tmp_Group;
        public static PanicButton Tmp_PB;


        /// <summary>
        /// Collects one reply line into PortReply, or gives up when the tick countdown reaches
        /// zero. The caller must already have written its command; exitFlag and PortReply carry the
        /// result.
        /// </summary>
        public static void WaitForSerialResponse(int serial_timeout)
        {
            exitFlag = 0;
            // The timeout is divided into 100 ms timer ticks, so 5000 gives 50 ticks. A timeout
            // below 100 gives 0 ticks, and the loop does not run at all.
            SerialPortCounter = serial_timeout / 100;
            PortReply = "";
            string tmpstr = "";

            while ((exitFlag == 0) && (SerialPortCounter > 0))
            {
                if (SPort.BytesToRead > 0)
                {
                    // A reply can arrive in several chunks, so the chunks are appended until a
                    // '\r' shows up.
                    tmpstr += SPort.ReadExisting();
                    if (tmpstr.Contains('\r'))
                    {
                        // Only the text before the first '\r' is kept; anything after it is
                        // dropped. For example, "12345*\rXY" gives "12345*".
                        PortReply = tmpstr.Substring(0, tmpstr.IndexOf('\r'));
                        exitFlag = 1;
                        // The exact reply "?99" is reported as exitFlag 2, so callers that test
                        // for 1 treat it like a failed command.
                        if ((PortReply.Length == 3) && (PortReply[0] == '?') && (PortReply[1] == '9') && (PortReply[2] == '9'))
                        { exitFlag = 2; }
                    }
                }
                // Without message pumping, Main_Timer_Tick could not run and the countdown would
                // never fall. A silent port would then loop forever. The pumping also lets other
                // UI events run during the wait.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends "PDC01-*" and marks PortSendConfirmed only when the reply line begins with '*'. A
        /// timeout or a "?99" reply leaves it at 0.
        /// </summary>
        private void SavePBGeneralInfo()
        {
            SPort.DiscardInBuffer();
            PortSend = "PDC01-";
            PortSend += "*";
            if (SPort.IsOpen)
            {
                PortSendConfirmed = 0;
                SPort.Write(PortSend + '\r');
                WaitForSerialResponse(4000);
                if ((exitFlag == 1) && (PortReply.Length > 0))
                { if (PortReply[0] == '*') { PortSendConfirmed = 1; } }
            }
        }


        //Check for prescense of VNS4400 unit
        public static void CheckForUnit()
        {
            // Stale input is discarded first so that an earlier reply cannot be read as the answer
            // to ?VM.
            SPort.DiscardInBuffer();
            Unit_Found = 0;
            SPort.Write("?VM\r");
            WaitForSerialResponse(3000);
            // The reply must be longer than five characters, begin with "VN" and have '4' at index
            // 3. Anything else leaves Unit_Found at 0, so CheckForComPorts closes the port and
            // moves on.
            if ((exitFlag == 1) && (PortReply.Length > 5))
            {
                if ((PortReply[0] == 'V') && (PortReply[1] == 'N') && (PortReply[3] == '4')) { Unit_Found++; }
            }
        }

        /// <summary>
        /// Asks for the serial number with ?S and parses the text before '*' as an integer. For
        /// example, "12345*" gives 12345.
        /// </summary>
        public static void GetUnitSerial()
        {
            Device_Serial = 0;
            SPort.DiscardInBuffer();
            SPort.Write("?S\r");
            string tmpstr = "";
            WaitForSerialResponse(3000);
            if (exitFlag == 1)
            {
                if (PortReply.Length > 0)
                {
                    // Without '*' the reply counts as failed (exitFlag 3). The empty tmpstr then
                    // parses to 0.
                    if (PortReply.Contains('*')) { tmpstr = (PortReply.Substring(0, PortReply.IndexOf('*'))); }
                    else { exitFlag = 3; }
                }
                // TryParse writes 0 when the text is empty or not numeric, so Device_Serial never
                // keeps an older value.
                int.TryParse(tmpstr, out Device_Serial);
            }
        }
        /// <summary>
        /// Only the first character of the reply is parsed. "7*" gives 7, and "12*" gives 1.
        /// </summary>
        public static void GetUnitRX()
        {
            Device_RX_Channel = 0;
            SPort.DiscardInBuffer();
            SPort.Write("?FRS\r");
            string tmpstr = "";
            WaitForSerialResponse(3000);
            if (exitFlag == 1)
            {
                if (PortReply.Length > 0)
                {
                    if (PortReply.Contains('*')) { tmpstr = (PortReply.Substring(0, 1)); }
                    else { exitFlag = 3; }
                }
                int.TryParse(tmpstr, out Device_RX_Channel);
            }
        }
        /// <summary>
        /// Same handling as GetUnitRX, using ?FTS and only the first character of the reply.
        /// </summary>
        public static void GetUnitTX()
        {
            Device_TX_Channel = 0;
            SPort.DiscardInBuffer();
            SPort.Write("?FTS\r");
            string tmpstr = "";
            WaitForSerialResponse(3000);

            if (exitFlag == 1)
            {
                if (PortReply.Length > 0)
                {
                    if (PortReply.Contains('*')) { tmpstr = (PortReply.Substring(0, 1)); }
                    else { exitFlag = 3; }
                }
                int.TryParse(tmpstr, out Device_TX_Channel);
            }
        }

        /// <summary>
        /// The firmware is kept as raw text before '*' and is not parsed. A timeout leaves it as
        /// "", replacing the "0000" set by Default_Screen.
        /// </summary>
        public static void GetUnitFirmware()
        {
            SPort.DiscardInBuffer();
            SPort.Write("?V\r");
            Device_Firmware = "";
            WaitForSerialResponse(3000);

            if ((exitFlag == 1) && (PortReply.Length > 0))
            {
                if (PortReply.Contains('*')) { Device_Firmware = (PortReply.Substring(0, PortReply.IndexOf('*'))); }
                else { exitFlag = 3; }
            }
        }

        /// <summary>
        /// Sends "!RM1". exitFlag stays 1 only when the reply contains '*', otherwise it becomes 3.
        /// RegisterModeOff does the same with "!RM0".
        /// </summary>
        public static void RegisterModeOn()
        {
            SPort.DiscardInBuffer();
            SPort.Write("!RM1\r");
            WaitForSerialResponse(3000);
            if ((exitFlag == 1) && (PortReply.Length > 0))
            {
                if (PortReply.Contains('*')) { exitFlag = 1; }
                else { exitFlag = 3; }
            }
        }

        public static void RegisterModeOff()
        {
            SPort.DiscardInBuffer();
            SPort.Write("!RM0\r");
            WaitForSerialResponse(3000);
            if ((exitFlag == 1) && (PortReply.Length > 0))
            {
                if (PortReply.Contains('*')) { exitFlag = 1; }
                else { exitFlag = 3; }
            }
        }

        /// <summary>
        /// Sends Tmp_PB as a one-off event and reports the result through Status_Line.
        /// Main_Timer_Tick copies Status_Line into labelScreen while Delay_Ticks pumps messages.
        /// </summary>
        public static void SendTestEvent()
        {
            if (MainForm.SPort.IsOpen)
            {
                Status_Line = "Sending Test Event to device...";
                string tmpstr = "";
                // Event types 1 and 2 send pb_data as-is, without trailing spaces. Every other
                // type sends "IP11A", then the seven-character capcode, then the data.
                if (Tmp_PB.event_type == 1)     //SMS 1 hun.3-1
                { tmpstr = Tmp_PB.pb_data.TrimEnd(); }
                else if (Tmp_PB.event_type == 2)    //SMS 2 hun.3-2
                { tmpstr = Tmp_PB.pb_data.TrimEnd(); }
                else { tmpstr = "IP11A" + Tmp_PB.event_capcode; tmpstr += Tmp_PB.pb_data.TrimEnd(); }
                SPort.DiscardInBuffer();
                SPort.Write(tmpstr + '\r');
                WaitForSerialResponse(5000);

                if ((MainForm.exitFlag == 1) && (MainForm.PortReply.Length > 0))
                {
                    if (PortReply.Contains('*')) { Status_Line = "Event sent successfully!"; }
                    else { Status_Line = "Failed to send event!"; }
                    // The result message is held for about ten ticks so it is seen. After a
                    // timeout no message or delay is shown.
                    Delay_Ticks(10);
                }
            }
            else { Status_Line = "Device is not connected!"; Delay_Ticks(10); }
            // Clears the line so the next tick blanks labelScreen.
            Status_Line = "";
        }
        //-------------------------------------------------


        //Request the group information from VNS4400
        public static void GetSMSGroupInfo(int groupid)
        {
            string tmpstr = "";
            SPort.DiscardInBuffer();

            // Group 7 is sent as "?SGI07". An id of 100 or more adds no digits, so the bare "?SGI"
            // is sent.
            if (groupid < MAX_GROUPS)
            { tmpstr = groupid.ToString().PadLeft(2, '0'); }

            SPort.Write("?SGI" + tmpstr + '\r');
            WaitForSerialResponse(3000);
            if ((exitFlag == 1) && (PortReply.Length > 0))
            {
                // IndexOf returns -1 when there is no '*', so both a missing terminator and a
                // reply shorter than 35 characters fall through to exitFlag 3.
                if (PortReply.IndexOf('*') > 34)
                {
                    SMSGroupInfo = PortReply.Substring(0, PortReply.IndexOf('*'));

                    // Group replies follow the same layout: '!' at 0, '-' at 6, status at 7 and a
                    // 26-character name from 9. At least 35 characters are needed before the '*'.
                    if ((SMSGroupInfo[0] == '!') && (SMSGroupInfo[6] == '-'))
                    {
                        // The status digit is converted by subtracting '0', so '1' gives 1.
                        Tmp_Group.status = (short)(SMSGroupInfo[7] - '0');
                        // The name keeps its padding spaces, unlike the subscriber fields, which
                        // are trimmed.
                        Tmp_Group.name = SMSGroupInfo.Substring(9, MAX_GROUP_NAME_LENGTH);
                    }
                }
                else { exitFlag = 3; }
            }
        }

        //Save new SMS group to VNS4400 unit
        public static void SaveSMSGroupInfo(int groupid)
        {
            // Sends the database entry as "PSGI", the two-digit id, "-", the status, "-", then the
            // name padded to 26 characters. For example, group 7 with status 1 starts "PSGI07-1-".
            Tmp_Group = Group_Database[groupid];

            string tmpstr = "PSGI" + groupid.ToString().PadLeft(2, '0');
            tmpstr += "-";
            tmpstr += Tmp_Group.status.ToString();
            tmpstr += "-";
            // PadRight only lengthens, so a name longer than 26 characters is sent whole.
            tmpstr += Tmp_Group.name.PadRight(MAX_GROUP_NAME_LENGTH, ' ');

            SPort.DiscardInBuffer();
            SPort.Write(tmpstr + '\r');
            WaitForSerialResponse(3000);
            if (exitFlag == 1)
            {
                if ((PortReply.Length > 0))
                { if (PortReply.Contains('*')) { exitFlag = 1; } else { exitFlag = 3; } }
            }
        }
        /// <summary>
        /// One member as "nnn-s-phone10-name26-" and ten two-digit group numbers (00 for none): the
        /// unit's subscriber record and the member record of the .DBS file.
        /// </summary>
        public static unsafe string Member_Record(int subid)
        {
            // Works on a copy of the entry. For example, id 5 with status 1, phone "12345", name
            // "Ann" and first group 3 gives "005-1-12345     -Ann" plus 23 spaces, "-", then "03"
            // followed by nine "00" pairs: 64 characters in all.
            SMSSubscribers member = SUB_Database[subid];
            string tmpstr = subid.ToString().PadLeft(3, '0') + "-" + member.status.ToString() + "-";
            // Phone and name are padded and then cut, so every record keeps the same field
            // positions whatever length is stored.
            tmpstr += member.phone.PadRight(MAX_SUB_PHONE_LENGTH, ' ').Substring(0, MAX_SUB_PHONE_LENGTH) + "-";
            tmpstr += member.name.PadRight(MAX_SUB_NAME_LENGTH, ' ').Substring(0, MAX_SUB_NAME_LENGTH) + "-";
            // Each group number takes two digits, so 5 becomes "05". Numbers of 100 or more would
            // take three digits and shift nothing after them, because the groups come last.
            for (int g = 0; g < MAX_GROUPS_PER_SUB; g++) { tmpstr += member.group[g].ToString().PadLeft(2, '0'); }
            return tmpstr;
        }

        //Request the subscriber information from the unit
        public static unsafe void GetSubscriberInfo(int subid)
        {
            SPort.DiscardInBuffer();
            // The subscriber id is zero-padded to three digits, so id 5 asks "?SSI005".
            SPort.Write("?SSI" + subid.ToString().PadLeft(3, '0') + '\r');
            WaitForSerialResponse(3000);
            if ((exitFlag == 1) && (PortReply.Length > 0))
            {
                // At least 68 characters must come before '*' so that all ten group pairs, from
                // index 48 to 67, can be read.
                if (PortReply.IndexOf('*') > 67)
                {
                    SMSSubscriberInfo = PortReply.Substring(0, PortReply.IndexOf('*'));

                    // The reply is the write with '!' for 'P': '-' at 7, status at 8, phone at
                    // 10-19, name at 21-46 and the ten group numbers from 48.
                    if ((SMSSubscriberInfo[0] == '!') && (SMSSubscriberInfo[7] == '-'))
                    {
                        Tmp_Member.status = (short)(SMSSubscriberInfo[8] - '0');
                        Tmp_Member.phone = SMSSubscriberInfo.Substring(10, MAX_SUB_PHONE_LENGTH).Trim();
                        Tmp_Member.name = SMSSubscriberInfo.Substring(21, MAX_SUB_NAME_LENGTH).Trim();
                        for (int g = 0; g < MAX_GROUPS_PER_SUB; g++)
                        {
                            // A pair that does not parse as a number stores 0, which Member_Record
                            // writes back as "00".
                            short.TryParse(SMSSubscriberInfo.Substring(48 + (2 * g), 2), out short group);
                            Tmp_Member.group[g] = group;
                        }
                    }
                }
                else { exitFlag = 3; }
            }
        }

        //Save SMS subscriber to the unit
        public static void SaveSubscriberInfo(int subid)
        {
            // "PSSI" plus the 64-character record puts the fields at the same indexes that
            // GetSubscriberInfo reads back.
            SPort.DiscardInBuffer();
            SPort.Write("PSSI" + Member_Record(subid) + '\r');
            WaitForSerialResponse(3000);
            if (exitFlag == 1)
            {
                if ((PortReply.Length > 0))
                { if (PortReply.Contains('*')) { exitFlag = 1; } else { exitFlag = 3; } }
            }
        }

        //Read Event Record
        public static void ReadPanicButton(short pbid)
        {
            string tmpstr = "";
            int tmp_value = 0;
            SPort.DiscardInBuffer();

            // Record 7 is requested as "?WDI007". An id of 200 or more adds no digits.
            if (pbid < MAX_PB)
            { tmpstr = pbid.ToString().PadLeft(3, '0'); }

            SPort.Write("?WDI" + tmpstr + '\r');
            WaitForSerialResponse(3000);

            if ((exitFlag == 1) && (PortReply.Length > 0))
            {
                // This reply ends at '~' rather than '*'. At least 163 characters are needed: 35
                // header characters plus 128 characters of pb_data.
                if (PortReply.IndexOf('~') > 162)
                {
                    PBInfo = PortReply.Substring(0, PortReply.IndexOf('~'));

                    // Layout checked and read here: '!' at 0, '-' at 6, status at 7, supervision
                    // at 9, event type at 11, capcode at 13 to 19, model at 21, serial at 23 to
                    // 29, button at 31, alert plan at 33, and data from 35.
                    if ((PBInfo[0] == '!') && (PBInfo[6] == '-'))
                    {
                        Tmp_PB.status = PBInfo[7] - '0';
                        Tmp_PB.supervision = PBInfo[9] - '0';

                        // One character holds values 0 to 14. '0' to '9' (codes 48 to 57) give 0
                        // to 9, and 'A' to 'E' (codes 65 to 69) give 10 to 14, because 'A' minus
                        // '7' is 65 minus 55, which is 10. Any other character gives 0.
                        if ((PBInfo[11] > 47) && (PBInfo[11] < 58))
                        { Tmp_PB.event_type = PBInfo[11] - '0'; }
                        else if ((PBInfo[11] > 64) && (PBInfo[11] < 70))
                        { Tmp_PB.event_type = PBInfo[11] - '7'; }
                        else { Tmp_PB.event_type = 0; }

                        Tmp_PB.event_capcode = PBInfo.Substring(13, 7);

                        if ((PBInfo[21] > 47) && (PBInfo[21] < 58)) { Tmp_PB.device_model = PBInfo[21] - '0'; }
                        else if ((PBInfo[21] > 64) && (PBInfo[21] < 70)) { Tmp_PB.device_model = PBInfo[21] - '7'; }
                        else { Tmp_PB.device_model = 0; }

                        Tmp_PB.device_serial = (PBInfo.Substring(23, 7));

                        // Converts the raw button digit to the program-side value for certain
                        // models. For example, model 10 with digit 9 becomes 11, and model 9 with
                        // digit 5 becomes 10. Combinations not listed keep the raw digit.
                        tmp_value = PBInfo[31] - '0';
                        if ((Tmp_PB.device_model == 4) && (tmp_value == 1))
                        { tmp_value = 6; }
                        else if ((Tmp_PB.device_model == 4) && (tmp_value == 5))
                        { tmp_value = 5; }
                        else if ((Tmp_PB.device_model == 5) && (tmp_value == 1))
                        { tmp_value = 7; }

                        else if ((Tmp_PB.device_model == 9) && (tmp_value == 8))
                        { tmp_value = 8; }
                        else if ((Tmp_PB.device_model == 9) && (tmp_value == 5))
                        { tmp_value = 10; }
                        else if ((Tmp_PB.device_model == 10) && (tmp_value == 1))
                        { tmp_value = 9; }
                        else if ((Tmp_PB.device_model == 10) && (tmp_value == 5))
                        { tmp_value = 10; }
                        else if ((Tmp_PB.device_model == 10) && (tmp_value == 9))
                        { tmp_value = 11; }
                        else if ((Tmp_PB.device_model == 11) && (tmp_value == 8))
                        { tmp_value = 8; }
                        else if ((Tmp_PB.device_model == 11) && (tmp_value == 5))
                        { tmp_value = 10; }

                        Tmp_PB.device_button = tmp_value;

                        // The alert plan is a single digit converted by subtracting '0'.
                        Tmp_PB.device_aplan = PBInfo[33] - '0';
                        // pb_data keeps its trailing padding. SendTestEvent trims it before
                        // sending.
                        Tmp_PB.pb_data = PBInfo.Substring(35, MAX_PB_DATA_LENGTH);
                    }
                }
                else { exitFlag = 3; }
            }
        }
        //Save Event Record
        public static void SavePanicButton(short pbid)
        {
            string tmpstr = "";
            // Builds "PWDI", the three-digit id, then status, supervision, event type, capcode,
            // model, serial, button, alert plan and data, separated by '-'. Tmp_PB is overwritten
            // with the entry being saved.
            Tmp_PB = PB_Database[pbid];

            string tmpstr1 = "PWDI" + pbid.ToString().PadLeft(3, '0') + "-";
            tmpstr1 += Tmp_PB.status.ToString();
            tmpstr1 += "-";
            tmpstr1 += Tmp_PB.supervision.ToString();
            tmpstr1 += "-";

            // Values of 10 and above are written as one letter, using the reverse of
            // ReadPanicButton's decoding: 11 plus 55 is 66, which is 'B'.
            if (Tmp_PB.event_type < 10) { tmpstr1 += Tmp_PB.event_type.ToString(); }
            else { tmpstr1 += ((char)(Tmp_PB.event_type + 55)); }

            tmpstr1 += "-";
            // The capcode is left-padded to seven characters, so "123" becomes "0000123".
            tmpstr1 += Tmp_PB.event_capcode.PadLeft(7, '0');
            tmpstr1 += "-";

            if (Tmp_PB.device_model < 10) { tmpstr1 += Tmp_PB.device_model.ToString(); }
            else { tmpstr1 += ((char)(Tmp_PB.device_model + 55)); }

            tmpstr1 += "-";
            tmpstr1 += Tmp_PB.device_serial.PadLeft(7, '0');
            tmpstr1 += "-";

            // Reverses ReadPanicButton's button remapping for the same model and value pairs. For
            // example, model 10 with button 11 is written as "9", and model 4 with button 6 as
            // "1". Any other pair is written as its number.
            if ((Tmp_PB.device_button == 10) && (Tmp_PB.device_model == 9)) { tmpstr = "5"; }
            else if ((Tmp_PB.device_button == 8) && (Tmp_PB.device_model == 9)) { tmpstr = "8"; }
            else if ((Tmp_PB.device_button == 10) && (Tmp_PB.device_model == 10)) { tmpstr = "5"; }
            else if ((Tmp_PB.device_button == 9) && (Tmp_PB.device_model == 10)) { tmpstr = "1"; }
            else if ((Tmp_PB.device_button == 11) && (Tmp_PB.device_model == 10)) { tmpstr = "9"; }
            else if ((Tmp_PB.device_button == 10) && (Tmp_PB.device_model == 11)) { tmpstr = "5"; }
            else if ((Tmp_PB.device_button == 8) && (Tmp_PB.device_model == 11)) { tmpstr = "8"; }
            else if ((Tmp_PB.device_button == 6) && (Tmp_PB.device_model == 4)) { tmpstr = "1"; }
            else if ((Tmp_PB.device_button == 7) && (Tmp_PB.device_model == 5)) { tmpstr = "1"; }
            else if ((Tmp_PB.device_button == 5) && (Tmp_PB.device_model == 4)) { tmpstr = "5"; }
            else { tmpstr = Tmp_PB.device_button.ToString(); }
            tmpstr1 += tmpstr;
            tmpstr1 += "-";
            tmpstr1 += Tmp_PB.device_aplan.ToString();
            tmpstr1 += "-";
            // The data field is padded to 128 characters but not shortened.
            tmpstr1 += Tmp_PB.pb_data.PadRight(MAX_PB_DATA_LENGTH, ' ');

            SPort.DiscardInBuffer();
            SPort.Write(tmpstr1 + '\r');
            WaitForSerialResponse(3000);

            // exitFlag becomes 4 when no plain reply line came: either a timeout (0) or "?99" (2).
            if (exitFlag == 1)
            {
                if ((PortReply.Length > 0))
                { if (PortReply.Contains('*')) { exitFlag = 1; } else { exitFlag = 3; } }
            }
            else { exitFlag = 4; }
        }

        /// <summary>
        /// The port settings of every probe: 115200 baud, 8N1, no handshake.
        /// </summary>
        public static void Set_Port(string portName)
        {
            SPort.PortName = portName;
            SPort.Parity = Parity.None;
            SPort.DataBits = 8;
            // Mono does not implement this property and throws; the port is polled, so the probe
            // goes on without it.
            try { SPort.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }
            SPort.StopBits = StopBits.One;
            SPort.Handshake = Handshake.None;
            SPort.BaudRate = 115200;
            SPort.WriteTimeout = 3000;
            SPort.ReadTimeout = 500;
        }

        // Checks for prescense of a ZenviNor unit on a serial port
        public static void CheckForComPorts()
        {
            // Copies the port names into Comports_Name, growing the array when more than ten ports
            // exist. Total_Comports records how many were found.
            string[] ports = SerialPort.GetPortNames();
            int c = 0;

            if (ports.Length > Comports_Name.Length) { Comports_Name = new string[ports.Length]; }
            foreach (string ss in ports)
            { Comports_Name[c] = ss; c++; }
            Total_Comports = c;

            // With no ports at all, the search loop is skipped and "Device not found!" is shown.
            if (ports.Length == 0)
            {
                Unit_Found = 0; Status_Line = "Device not found!"; Delay_Ticks(10);
            }
            else
            {
                c = 0;
                // Tries each port in the order GetPortNames returns, with Set_Port's settings. The
                // first port that answers ?VM stays open, and c = 100 ends the
                // loop.
                do
                {
                    if (ports[c] != null)
                    {
                        Port_Found = ports[c];
                        Set_Port(ports[c]);

                        // A port that is already open is neither reused nor probed, and the search
                        // moves to the next name.
                        if (!(SPort.IsOpen))
                        {
                            // A port that cannot be opened, because it is in use or missing, is
                            // skipped instead of ending the search.
                            try { SPort.Open(); }
                            catch (UnauthorizedAccessException) { }
                            catch (System.IO.IOException) { }
                            if (SPort.IsOpen)
                            {
                                MainForm.SPort.DiscardInBuffer();
                                CheckForUnit();
                                // A port with no answering unit is closed before the next port is
                                // tried, so only the port where a unit was found is left open.
                                if (Unit_Found == 0) { SPort.Close(); if (c < ports.Length) { c++; } }
                                else { Comport_Index = c; c = 100; }
                            }
                            else
                            {
                                if (c < ports.Length) { c++; }
                            }
                        }
                        else
                        {
                            if (c < ports.Length) { c++; }
                        }
                    }
                    else
                    {
                        // A null name ends the search at once.
                        c = 100;
                    }
                } while (c < ports.Length);
            }
            if (Unit_Found == 0) { Status_Line = "Device not found!"; Delay_Ticks(15); }
            else
            {
                if (SPort.IsOpen)
                {
                    Status_Line = "Connected!";
                    Delay_Ticks(10);
                    // These queries run in order on the open port, and each one overwrites
                    // exitFlag and PortReply. Their results are shown the next time Refresh_Screen
                    // runs.
                    GetUnitSerial();
                    GetUnitRX();
                    GetUnitTX();
                    GetUnitFirmware();
                }
            }
            Status_Line = "";
        }

        /// <summary>
        /// Sets every record's string fields to "" instead of leaving them null, so the save
        /// methods can call PadLeft and PadRight on them.
        /// </summary>
        private void Clear_PB_Database()
        {
            short i = 0;
            do
            {
                PB_Database[i].status = 0;
                PB_Database[i].supervision = 0;
                PB_Database[i].event_type = 0;
                PB_Database[i].event_capcode = "";
                PB_Database[i].device_model = 0;
                PB_Database[i].device_serial = "";
                PB_Database[i].device_button = 0;
                PB_Database[i].pb_data = "";
                i++;
            } while (i < MAX_PB);
        }
        /// <summary>
        /// Empties all 100 group slots, with status 0 and an empty name.
        /// </summary>
        private void Clear_Group_Database()
        {
            short i = 0;
            do
            {
                Group_Database[i].status = 0;
                Group_Database[i].name = "";
                i++;
            } while (i < MAX_GROUPS);
        }

        /// <summary>
        /// Empties all 200 subscriber slots, including the ten group numbers, which Member_Record
        /// writes as "00".
        /// </summary>
        private unsafe void Clear_SUB_Database()
        {
            short i = 0;
            do
            {
                SUB_Database[i].status = 0;
                SUB_Database[i].phone = "";
                SUB_Database[i].name = "";
                for (int g = 0; g < MAX_GROUPS_PER_SUB; g++) { SUB_Database[i].group[g] = 0; }
                i++;
            } while (i < MAX_SUBSCRIBERS);
        }

        //**************************** PHONEBOOK PB END ******************************************************
        //----------------------------------------- Component -----------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lableFrequency;
        private System.Windows.Forms.Label labelSerial;
        private System.Windows.Forms.Button buttonGroupDatabase;
        private System.Windows.Forms.Button buttonConnect;
        public System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonPBDatabase;
        private System.Windows.Forms.Panel Panel3;
        private System.Windows.Forms.Label Unit_serial;
        private System.Windows.Forms.Label Unit_RX_frequency;
        private System.Windows.Forms.Label Unit_firmware;
        private System.Windows.Forms.Label lableFirmware;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Button buttonSetup;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Button buttonSmsDatabase;
        public System.Windows.Forms.Button buttonLoad;
        public System.Windows.Forms.Label labelScreen;
        public System.Windows.Forms.Timer Main_Timer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Unit_TX_frequency;
        private System.Windows.Forms.Label Software_Version;
        private System.Windows.Forms.Label Version;

        private byte[] PBR_Buffer = new byte[1048];

        //------------------------------------
        public MainForm()
        {
            InitializeComponent();
        }

        //****************************************** FORM LOAD ***********************************************
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The tables are cleared and the device fields reset before the first redraw, so the
            // screen starts with serial 00000000 and firmware "0000".
            Clear_PB_Database();
            Clear_Group_Database();
            Clear_SUB_Database();
            Default_Screen(); Refresh_Screen();

            DEVICE_MODEL[0].name = "CT-1xx";
            DEVICE_MODEL[1].name = "CT-101";
            DEVICE_MODEL[2].name = "CT-102";
            DEVICE_MODEL[3].name = "CT-104";
            DEVICE_MODEL[4].name = "CT-105";
            DEVICE_MODEL[5].name = "CT-106";
            DEVICE_MODEL[6].name = "CT-151";
            DEVICE_MODEL[7].name = "CT-152";
            DEVICE_MODEL[8].name = "CT-154";
            DEVICE_MODEL[9].name = "CT-155";
            DEVICE_MODEL[10].name = "CT-156";
            DEVICE_MODEL[11].name = "CT-157";

            // Every event name is padded to twelve characters, and index 11 is all spaces.
            EVENT_NAME[0].name = "N.A.        "; EVENT_NAME[1].name = "SMS MESSAGE "; EVENT_NAME[2].name = "SMS MESSAGE ";
            EVENT_NAME[3].name = "AUDIO/VOICE "; EVENT_NAME[4].name = "LED DISPLAY "; EVENT_NAME[5].name = "BEACON LIGHT";
            EVENT_NAME[6].name = "MULTIMEDIA  "; EVENT_NAME[7].name = "CANCEL ALL  "; EVENT_NAME[8].name = "CLEAR LED   ";
            EVENT_NAME[9].name = "CLEAR BEACON"; EVENT_NAME[10].name = "STOP AUDIO  "; EVENT_NAME[11].name = "            ";
        }


        /// <summary>
        /// Stores the window position in static fields that any code can read.
        /// </summary>
        private void Get_Form_Location()
        {
            WindowTop = this.Top;
            WindowLeft = this.Left;
        }

        //--------------------------------------------------------------------------------------------
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // The button stays highlighted while the modal dialog is open, because ShowDialog does
            // not return until the dialog closes.
            Status_Line = ""; Refresh_Screen();
            buttonLoad.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            new LoadForm().ShowDialog();
            buttonLoad.BackColor = System.Drawing.Color.White;
            Status_Line = ""; Refresh_Screen();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Status_Line = ""; Refresh_Screen();
            buttonSave.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            new SaveForm().ShowDialog();
            buttonSave.BackColor = System.Drawing.Color.White;
            Status_Line = ""; Refresh_Screen();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            buttonConnect.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            // Connect and disconnect share one button. Connecting runs the full port probe, and
            // disconnecting closes the port and clears Unit_Found.
            if (!SPort.IsOpen) { Status_Line = "Connecting to device..."; CheckForComPorts(); Refresh_Screen(); }
            else { Status_Line = "Disconnecting..."; SPort.Close(); Unit_Found = 0; }
            // The caption follows Unit_Found, so a failed probe leaves the button reading
            // "CONNECT".
            if (Unit_Found > 0) { buttonConnect.Text = "DISCONNECT"; }
            else { buttonConnect.Text = "CONNECT"; }
            Refresh_Screen();
            buttonConnect.BackColor = System.Drawing.Color.White;
            Status_Line = "";
        }
        private void Refresh_Screen()
        {
            // The serial number is shown as eight digits, so 12345 is displayed as "00012345".
            Unit_serial.Text = Device_Serial.ToString().PadLeft(8, '0');
            Unit_firmware.Text = Device_Firmware;
            Unit_RX_frequency.Text = Device_RX_Channel.ToString();
            Unit_TX_frequency.Text = Device_TX_Channel.ToString();
            Software_Version.Text = "1.001";
            //----------------------------------------
            Invalidate(); this.Refresh(); Get_Form_Location();
        }
        private void Default_Screen()
        {
            // Resets the device fields that Refresh_Screen shows before any unit is queried.
            Device_RX_Channel = 0;
            Device_TX_Channel = 0;
            Device_Serial = 0;
            Device_Firmware = "0000";
        }

        //**************************************** TIMER ***************************************************
        private void Main_Timer_Tick(object sender, EventArgs e)
        {
            // Both counters only fall here, so Delay_Ticks and WaitForSerialResponse end only while
            // this timer is enabled and ticking.
            if (Main_Delay > 0) { Main_Delay--; }
            // The serial countdown falls one step per tick, which is what ends
            // WaitForSerialResponse on a silent port.
            if (SerialPortCounter > 0) { SerialPortCounter--; }
            labelScreen.Text = Status_Line;
        }

        /// <summary>
        /// The delay counts Main_Timer ticks, not milliseconds. With the timer's default 100 ms
        /// interval, Delay_Ticks(10) waits about one second. The loop keeps pumping messages, so
        /// labelScreen picks up Status_Line while it waits.
        /// </summary>
        public static void Delay_Ticks(int delay)
        {
            Main_Delay = delay;
            do
            {
                Application.DoEvents();
            } while (Main_Delay > 0);
        }
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+F10 opens the settings dialog. KeyPreview is set, so the form receives the
            // keys even when a child control has focus.
            if ((e.Control == true) && (e.Alt == true) && (e.KeyCode == Keys.F10))
            {
                new SettingForm().ShowDialog(); Refresh_Screen();
                // The caption follows the port state rather than Unit_Found, because the settings
                // dialog may open or close SPort.
                if (SPort.IsOpen) { buttonConnect.Text = "DISCONNECT"; } else { buttonConnect.Text = "CONNECT"; }
            }
        }


        //Load PB List
        private void buttonPBDatabase_Click(object sender, EventArgs e)
        {
            Get_Form_Location();
            buttonPBDatabase.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            Refresh_Screen();
            new PBList().ShowDialog();
            buttonPBDatabase.BackColor = System.Drawing.Color.White;
            labelScreen.Text = "";
        }

        private void buttonSetup_Click(object sender, EventArgs e)
        {
            // The setup dialog opens only when the port is open. Otherwise a message shows for
            // about ten ticks.
            if (SPort.IsOpen) { labelScreen.Text = ""; Refresh_Screen(); new SetupForm().ShowDialog(); labelScreen.Text = ""; Refresh_Screen(); }
            else { Status_Line = "VNS4400 is not connected!"; Delay_Ticks(10); Status_Line = ""; }
        }
        //------------ SMS BOOK  ----------------------------
        private void buttonSmsDatabase_Click(object sender, EventArgs e)
        {
            Get_Form_Location();
            buttonSmsDatabase.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            Refresh_Screen();
            new SMSMemberList().ShowDialog();
            buttonSmsDatabase.BackColor = System.Drawing.Color.White;
            labelScreen.Text = "";
            Refresh_Screen();
        }
        private void labelSerial_Click(object sender, EventArgs e)
        {
        }

        private void buttonGroupDatabase_Click(object sender, EventArgs e)
        {
            Get_Form_Location();
            buttonGroupDatabase.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            Refresh_Screen();
            new SMSGroupList().ShowDialog();
            buttonGroupDatabase.BackColor = System.Drawing.Color.White;
            labelScreen.Text = "";
            Refresh_Screen();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds Main_Timer, before the base class
            // releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and applies their resources. Main_Timer is enabled here with no
        /// Interval set, so it runs at the default 100 ms that the tick-based delays assume.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lableFrequency = new System.Windows.Forms.Label();
            this.labelSerial = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.Unit_firmware = new System.Windows.Forms.Label();
            this.lableFirmware = new System.Windows.Forms.Label();
            this.Unit_RX_frequency = new System.Windows.Forms.Label();
            this.Unit_serial = new System.Windows.Forms.Label();
            this.buttonGroupDatabase = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.buttonSetup = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSmsDatabase = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonPBDatabase = new System.Windows.Forms.Button();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Unit_TX_frequency = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Main_Timer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelScreen = new System.Windows.Forms.Label();
            this.Version = new System.Windows.Forms.Label();
            this.Software_Version = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.Panel1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lableFrequency
            // 
            resources.ApplyResources(this.lableFrequency, "lableFrequency");
            this.lableFrequency.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lableFrequency.Name = "lableFrequency";
            // 
            // labelSerial
            // 
            resources.ApplyResources(this.labelSerial, "labelSerial");
            this.labelSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Click += new System.EventHandler(this.labelSerial_Click);
            // 
            // pictureBoxLogo
            // 
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // Unit_firmware
            // 
            resources.ApplyResources(this.Unit_firmware, "Unit_firmware");
            this.Unit_firmware.ForeColor = System.Drawing.Color.Cyan;
            this.Unit_firmware.Name = "Unit_firmware";
            // 
            // lableFirmware
            // 
            resources.ApplyResources(this.lableFirmware, "lableFirmware");
            this.lableFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lableFirmware.Name = "lableFirmware";
            // 
            // Unit_RX_frequency
            // 
            resources.ApplyResources(this.Unit_RX_frequency, "Unit_RX_frequency");
            this.Unit_RX_frequency.ForeColor = System.Drawing.Color.Cyan;
            this.Unit_RX_frequency.Name = "Unit_RX_frequency";
            // 
            // Unit_serial
            // 
            resources.ApplyResources(this.Unit_serial, "Unit_serial");
            this.Unit_serial.ForeColor = System.Drawing.Color.Cyan;
            this.Unit_serial.Name = "Unit_serial";
            // 
            // buttonGroupDatabase
            // 
            this.buttonGroupDatabase.BackColor = System.Drawing.Color.White;
            this.buttonGroupDatabase.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.buttonGroupDatabase, "buttonGroupDatabase");
            this.buttonGroupDatabase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonGroupDatabase.Name = "buttonGroupDatabase";
            this.buttonGroupDatabase.UseVisualStyleBackColor = false;
            this.buttonGroupDatabase.Click += new System.EventHandler(this.buttonGroupDatabase_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.buttonConnect, "buttonConnect");
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(30)))), ((int)(((byte)(54)))));
            this.Panel1.Controls.Add(this.buttonSetup);
            this.Panel1.Controls.Add(this.buttonLoad);
            this.Panel1.Controls.Add(this.buttonSmsDatabase);
            this.Panel1.Controls.Add(this.buttonSave);
            this.Panel1.Controls.Add(this.buttonPBDatabase);
            this.Panel1.Controls.Add(this.buttonConnect);
            this.Panel1.Controls.Add(this.buttonGroupDatabase);
            this.Panel1.Name = "Panel1";
            // 
            // buttonSetup
            // 
            this.buttonSetup.BackColor = System.Drawing.Color.White;
            this.buttonSetup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.buttonSetup, "buttonSetup");
            this.buttonSetup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonSetup.Name = "buttonSetup";
            this.helpProvider1.SetShowHelp(this.buttonSetup, ((bool)(resources.GetObject("buttonSetup.ShowHelp"))));
            this.buttonSetup.UseVisualStyleBackColor = false;
            this.buttonSetup.Click += new System.EventHandler(this.buttonSetup_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.BackColor = System.Drawing.Color.White;
            this.buttonLoad.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.buttonLoad, "buttonLoad");
            this.buttonLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.UseVisualStyleBackColor = false;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSmsDatabase
            // 
            this.buttonSmsDatabase.BackColor = System.Drawing.Color.White;
            this.buttonSmsDatabase.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.buttonSmsDatabase, "buttonSmsDatabase");
            this.buttonSmsDatabase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonSmsDatabase.Name = "buttonSmsDatabase";
            this.buttonSmsDatabase.UseVisualStyleBackColor = false;
            this.buttonSmsDatabase.Click += new System.EventHandler(this.buttonSmsDatabase_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.White;
            this.buttonSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonPBDatabase
            // 
            this.buttonPBDatabase.BackColor = System.Drawing.Color.White;
            this.buttonPBDatabase.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.buttonPBDatabase, "buttonPBDatabase");
            this.buttonPBDatabase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonPBDatabase.Name = "buttonPBDatabase";
            this.buttonPBDatabase.UseVisualStyleBackColor = false;
            this.buttonPBDatabase.Click += new System.EventHandler(this.buttonPBDatabase_Click);
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(30)))), ((int)(((byte)(54)))));
            this.Panel3.Controls.Add(this.Software_Version);
            this.Panel3.Controls.Add(this.Version);
            this.Panel3.Controls.Add(this.Unit_TX_frequency);
            this.Panel3.Controls.Add(this.label1);
            this.Panel3.Controls.Add(this.pictureBoxLogo);
            this.Panel3.Controls.Add(this.lableFrequency);
            this.Panel3.Controls.Add(this.labelSerial);
            this.Panel3.Controls.Add(this.Unit_firmware);
            this.Panel3.Controls.Add(this.Unit_serial);
            this.Panel3.Controls.Add(this.lableFirmware);
            this.Panel3.Controls.Add(this.Unit_RX_frequency);
            resources.ApplyResources(this.Panel3, "Panel3");
            this.Panel3.Name = "Panel3";
            // 
            // Unit_TX_frequency
            // 
            resources.ApplyResources(this.Unit_TX_frequency, "Unit_TX_frequency");
            this.Unit_TX_frequency.ForeColor = System.Drawing.Color.Cyan;
            this.Unit_TX_frequency.Name = "Unit_TX_frequency";
            this.helpProvider1.SetShowHelp(this.Unit_TX_frequency, ((bool)(resources.GetObject("Unit_TX_frequency.ShowHelp"))));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // Main_Timer
            // 
            this.Main_Timer.Enabled = true;
            this.Main_Timer.Tick += new System.EventHandler(this.Main_Timer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(30)))), ((int)(((byte)(54)))));
            this.panel4.Controls.Add(this.labelScreen);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.helpProvider1.SetShowHelp(this.panel4, ((bool)(resources.GetObject("panel4.ShowHelp"))));
            // 
            // labelScreen
            // 
            resources.ApplyResources(this.labelScreen, "labelScreen");
            this.labelScreen.ForeColor = System.Drawing.Color.Gold;
            this.labelScreen.Name = "labelScreen";
            this.helpProvider1.SetShowHelp(this.labelScreen, ((bool)(resources.GetObject("labelScreen.ShowHelp"))));
            this.labelScreen.UseMnemonic = false;
            // 
            // Version
            // 
            resources.ApplyResources(this.Version, "Version");
            this.Version.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Version.Name = "Version";
            this.helpProvider1.SetShowHelp(this.Version, ((bool)(resources.GetObject("Version.ShowHelp"))));
            // 
            // Software_Version
            // 
            resources.ApplyResources(this.Software_Version, "Software_Version");
            this.Software_Version.ForeColor = System.Drawing.Color.Cyan;
            this.Software_Version.Name = "Software_Version";
            this.helpProvider1.SetShowHelp(this.Software_Version, ((bool)(resources.GetObject("Software_Version.ShowHelp"))));
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(51)))), ((int)(((byte)(73)))));
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
