/*
 * Builds a setup dialog that reads the unit's remote-access settings over MainForm.SPort, shows
 * them, and writes single edited values back. Every exchange follows one pattern: discard pending
 * input, write a text command ending in a carriage return, call MainForm.WaitForSerialResponse,
 * then judge MainForm.PortReply, accepting a reply only when it contains '*' and is long enough
 * for the fixed columns read from it. Results travel through the shared MainForm.exitFlag, which
 * this code sets to 1 on success and to 2 or 3 on failure, so each step also sees how the one
 * before it ended. SetupForm_Load runs all the reads in a fixed order, and the Edit buttons pass
 * the selected row to child dialogs through static fields, uploading only when the dialog reports
 * a change.
 */
namespace ZenviNor
{
using Microsoft.VisualBasic;
using System.Windows.Forms;

    public partial class SetupForm : Form
    {
        // **************************** FORM ROUTINE CODE *************************

        public SetupForm()
        {
            // Builds the controls from the designer part. The form is then placed 156 pixels right
            // of and 108 pixels below MainForm.WindowLeft and WindowTop. The designer sets
            // StartPosition to Manual, so this Location is kept when the form is shown.
            InitializeComponent();

            // remember where the main form is 
            this.Location = new Point(MainForm.WindowLeft + 156, MainForm.WindowTop + 108);

        }

        /// <summary>
        /// The EXIT button only closes the form. Nothing pending, such as an edited password or
        /// batch setting that was never sent with its Update button, is written here.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Queries the modem with GSMS and fills the four value labels in the LTE Modem box. It
        /// passes 5000 to WaitForSerialResponse, where the other reads pass 3000. Two reply layouts
        /// are accepted: a long one with IMEI, signal, number and a status digit, and a short one
        /// holding only a status digit at index 1.
        /// </summary>
        private void Get_LTE_Status()
        {
            // Clear the labels first so that a failed or short reply leaves none of the previous
            // values on screen.
            labelStatus1.Text = "";
            labelNumber1.Text = "";
            labelIMEI1.Text = "";
            labelSignal1.Text = "";

            string s = "";

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = "Downloading LTE Status...";
                // Drop any bytes still waiting so that the reply read afterwards belongs to this
                // command. The same step comes before every write in this class.
                MainForm.SPort.DiscardInBuffer();

                MainForm.SPort.Write("GSMS\r");                 // SEND COMMAND

                MainForm.WaitForSerialResponse(5000);             // WAIT AND GET RESPONSE

                // Here and in every other exchange, exitFlag at 1 is how the code learns from
                // WaitForSerialResponse that a reply arrived. Any other value is handled as no
                // reply.
                if (MainForm.exitFlag == 1)
                {
                    // A reply must have at least two characters and contain '*'. Anything else
                    // leaves the labels blank and exitFlag at 1.
                    if ((MainForm.PortReply.Length > 1) && (MainForm.PortReply.Contains('*')))
                    {
                        // A reply longer than 34 characters is the full layout: IMEI in columns
                        // 0-14, signal in 15-21, number in 23-32 and the status digit in column
                        // 34.
                        if (MainForm.PortReply.Length > 34)                   // status and number
                        {
                            MainForm.exitFlag = 1;
                            s = MainForm.PortReply.Substring(34, 1);                            
                            // Status digit 7 reads as Online and 0 as Disabled. Any other digit
                            // reads as Connecting..., so a '3' in column 34 shows Connecting....
                            if (s == "7")
                            {
                                labelStatus1.Text = "Online";
                            }
                            else if (s == "0")
                            {
                                labelStatus1.Text = "Disabled";
                            }
                            else
                            {
                                labelStatus1.Text = "Connecting...";
                            }
                            labelIMEI1.Text = MainForm.PortReply.Substring(0, 15);
                            labelSignal1.Text = MainForm.PortReply.Substring(15,7);
                            labelNumber1.Text = MainForm.PortReply.Substring(23, 10);
                        }
                        else
                        {                                      // just the status
                            MainForm.exitFlag = 1;
                            // The short layout carries the status at index 1, and only 0 is told
                            // apart here. Every other value, 7 included, shows Connecting....
                            s = MainForm.PortReply.Substring(1, 1);                   
                            if (s == "0")
                            {
                                labelStatus1.Text = "Disabled";
                            }
                            else
                            {
                                labelStatus1.Text = "Connecting...";
                            }
                        }                                                           
                    }
                }
                else
                {
                    // Unlike the other reads, a missing reply is marked 3 here, not 2.
                    MainForm.exitFlag = 3;
                }
            }
            else
            {
                // With the port closed, the message is shown for Delay_Ticks(10) and the form is
                // closed. The same branch ends every method here that talks to the unit, and
                // SetupForm_Load does not check the port itself.
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            // Clears the status line on every path, including after the error message above.
            MainForm.Status_Line = "";
        }

        // ********************** LOAD ALL CONFIGURATION DATA ****************

        private void Load_Phone_Numbers_Data()
        {

            // Reads the authorized caller list one entry at a time with ?SPN01 through ?SPN20.
            // Each number is stored in AuthorizedDB[1..20] and added as row index-1 of
            // comboBoxCallers. Element 0 of AuthorizedDB is never filled, so combo row i matches
            // array element i+1, which the Edit path relies on.
            int loopCt = 0;
            string st1 = "";
            string st2 = "";

            if (MainForm.SPort.IsOpen == true)
            {
                // The loop runs only when the previous exchange left exitFlag at 1. In
                // SetupForm_Load that exchange is the last one of Load_Ftext_Data, so when the
                // trigger download fails this download is skipped and the read error below is
                // shown a second time.
                if (MainForm.exitFlag == 1)
                {
                    MainForm.Status_Line = "Downloading unit Remote Access numbers...";
                    loopCt = 1;
                    do
                    {
                        MainForm.SPort.DiscardInBuffer();

                        // Two-digit entry number: loopCt 3 gives the command ?SPN03.
                        st1 = loopCt.ToString().PadLeft(2, '0');
                        st2 = "?SPN" + st1;

                        MainForm.SPort.Write(st2 + "\r");	              // SEND COMMAND

                        MainForm.WaitForSerialResponse(3000);             // WAIT FOR MODEM RESPONSE

                        if (MainForm.exitFlag == 1)
                        {
                            // A reply too short for the 10-column number at offset 7 ends the
                            // download as a failure.
                            if (MainForm.PortReply.Length > 16)
                            {
                                if (MainForm.PortReply.Contains('*'))
                                {
                                    MainForm.exitFlag = 1;
                                    // Ten characters from column 7 are stored without trimming.
                                    // The row for entry 3 then reads 03- followed by those ten
                                    // characters.
                                    AuthorizedDB[loopCt].number = MainForm.PortReply.Substring(7, 10);
                                    st2 = (loopCt.ToString().PadLeft(2, '0') + "-" + AuthorizedDB[loopCt].number);
                                    // Inserting at loopCt-1 appends, since rows are added in order
                                    // to a list that the designer leaves empty.
                                    comboBoxCallers.Items.Insert(loopCt - 1, st2);
                                    // The counter advances only on success, so a failure stops the
                                    // loop on the entry that failed and leaves the earlier rows
                                    // and entries in place.
                                    loopCt++;
                                }
                                else
                                {
                                    MainForm.exitFlag = 3;
                                }
                            }
                            else
                            {
                                MainForm.exitFlag = 3;
                            }
                        }
                        else
                        {
                            // No reply is marked 2, which ends the loop through the while test.
                            MainForm.exitFlag = 2;
                        }
                    }
                    while ((loopCt < MAX_AUTHORIZED_NUMBERS) && (MainForm.exitFlag == 1));
                }
                // Any code above 1 shows the read error, whether it came from this download or was
                // left over from the exchange before it.
                if (MainForm.exitFlag > 1)
                {
                    MainForm.Status_Line = "Error reading unit information!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                }

            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }

        // ********************** GET FTEXT DATA ****************

        private void Load_Ftext_Data()
        {

            // Reads the text triggers with ?FTK01 through ?FTK20 into FreeTextDB[1..20], adding
            // one combo row each and stopping at the first failed entry. Unlike the caller
            // download, it starts whatever value exitFlag holds on entry.
            int loopCt = 0;
            string st1 = "";
            string st2 = "";
            string st3 = "";
            string st4 = "";

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = "Downloading unit Text Triggers...";
                loopCt = 1;
                do
                {
                    MainForm.SPort.DiscardInBuffer();

                    st1 = loopCt.ToString().PadLeft(2, '0');
                    st2 = "?FTK" + st1;

                    MainForm.SPort.Write(st2 + "\r");	              // SEND COMMAND

                    MainForm.WaitForSerialResponse(3000);             // WAIT FOR MODEM RESPONSE

                    if (MainForm.exitFlag == 1)
                    {
                        // A reply too short for the keyword at 16-41 ends the download as a
                        // failure.
                        if (MainForm.PortReply.Length > 41)
                        {
                            if (MainForm.PortReply.Contains('*'))
                            {
                                MainForm.exitFlag = 1;
                                // read and parse returned info
                                st2 = loopCt.ToString().PadLeft(2, '0') + "-";                                          // number
                                // Reply columns are: status digit at 7, keyword length at 9-10,
                                // event number at 12-14, and a 26-character keyword from 16. That
                                // needs at least 42 characters, which the length test above
                                // ensures. int.Parse throws FormatException if one of these
                                // columns does not hold a number.
                                st4 = MainForm.PortReply.Substring(7, 1);                                               // status
                                FreeTextDB[loopCt].status = int.Parse(st4);                                             // number saved                  
                                // Status 0 shows N in the row; any other value shows Y.
                                if (FreeTextDB[loopCt].status == 0)
                                {
                                    st2 = st2 + "N-";
                                }
                                else
                                {
                                    st2 = st2 + "Y-";
                                }
                                st4 = MainForm.PortReply.Substring(9, 2);                                               // keyword length
                                FreeTextDB[loopCt].keyword_length = int.Parse(st4);                                     // number   
                                st3 = MainForm.PortReply.Substring(12, 3);                                              // event number
                                FreeTextDB[loopCt].event_number = int.Parse(st3);                                       // number saved
                                FreeTextDB[loopCt].keyword = MainForm.PortReply.Substring(16, MAX_FREETEXT_LENGTH);                      // keyword                            
                                // The row text joins the entry number, the flag, the three event
                                // digits as received and the keyword. For example, entry 2 with
                                // status 1, event 045 and keyword ALARM gives 02-Y-045 ALARM,
                                // followed by the rest of the 26 keyword columns.
                                st2 = (st2 + st3 + " " + MainForm.PortReply.Substring(16, MAX_FREETEXT_LENGTH));                         // total string          
                                // Row loopCt-1 matches FreeTextDB[loopCt], the same offset by one
                                // as in the caller list.
                                comboBoxFtext.Items.Insert(loopCt - 1, st2);
                                loopCt++;
                            }
                            else
                            {
                                MainForm.exitFlag = 3;
                            }
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        }
                    }
                    else
                    {
                        MainForm.exitFlag = 2;
                    }
                }
                while ((loopCt < MAX_FREETEXT) && (MainForm.exitFlag == 1));
                // Any failure code, including one from an entry after several good ones, shows the
                // read error while keeping the rows already added.
                if (MainForm.exitFlag > 1)
                {
                    MainForm.Status_Line = "Error reading unit information!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                }
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }

        // *********************** GET PASSWORD ********************

        private void Get_Password()
        {
            // Reads the SMS password with ?PASS. The first eight reply characters, trimmed, go
            // into textBoxPassword, whose MaxLength is also 8.
            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = "Downloading SMS Password...";

                MainForm.SPort.DiscardInBuffer();

                MainForm.SPort.Write("?PASS\r");                                       // SEND COMMAND

                MainForm.WaitForSerialResponse(3000);                                   // GET RESPONSE
                                                                                        // read and parse returned info 
                if (MainForm.exitFlag == 1)
                {
                    // The length test guards the Substring(0, 8) below, which would throw
                    // ArgumentOutOfRangeException on a shorter reply.
                    if (MainForm.PortReply.Length > 8)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                            // Setting Text raises textBoxPassword_TextChanged. After this read
                            // succeeds, Password_Changed is therefore 1 even when the user changes
                            // nothing.
                            textBoxPassword.Text = MainForm.PortReply.Substring(0, 8).Trim();
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        }
                    }
                    else
                    {
                        MainForm.exitFlag = 3;
                    }
                }
                else
                {
                    MainForm.exitFlag = 2;
                }

                if (MainForm.exitFlag > 1)
                {
                    MainForm.Status_Line = "Error reading unit information!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                }
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }

        // *********************** GET ADMINISTRATOR ********************

        private void Get_Admin()
        {
            // Reads the admin member with ?SSMS. The first three reply characters, trimmed, are
            // shown in textBoxAdmin, whose MaxLength is 3.
            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = "Downloading Administartor...";

                MainForm.SPort.DiscardInBuffer();

                MainForm.SPort.Write("?SSMS\r");                                       // SEND COMMAND

                MainForm.WaitForSerialResponse(3000);                                   // GET RESPONSE
                                                                                        // read and parse returned info 
                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 3)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                            // Setting Text runs textBoxAdmin_TextChanged, so the loaded value
                            // passes the same digit rules as typing and sets Admin_Changed to 1.
                            // For example, a value whose first digit is above 1 loses that digit.
                            textBoxAdmin.Text = MainForm.PortReply.Substring(0, 3).Trim();
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        }
                    }
                    else
                    {
                        MainForm.exitFlag = 3;
                    }
                }
                else
                {
                    MainForm.exitFlag = 2;
                }

                if (MainForm.exitFlag > 1)
                {
                    MainForm.Status_Line = "Error reading unit information!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                }
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }


        /// <summary>
        /// Reads the batch size with ?SBS and selects the matching comboBoxGroupSize item.
        /// </summary>
        private void Get_GroupSize()
        {
            int i = 0;

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = "Downloading group batch size...";

                MainForm.SPort.DiscardInBuffer();

                MainForm.SPort.Write("?SBS\r");         // SEND COMMAND

                MainForm.WaitForSerialResponse(3000);   // GET RESPONSE
                                                        // read and parse returned info 
                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 2)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                            // The first two characters are parsed as a number, so a reply
                            // beginning 05 gives 5. int.Parse throws if those characters are not a
                            // number.
                            i = int.Parse(MainForm.PortReply.Substring(0, 2));
                            // Values 5, 10, 15, 20, 30 and 50 map to items 1-6, in the order of
                            // the designer's list. Any other value, 0 included, selects item 0,
                            // Unlimited.
                            if (i == 5)                                                         // display current value                          
                            {
                                comboBoxGroupSize.SelectedIndex = 1;
                            }
                            else if (i== 10)
                            {
                                comboBoxGroupSize.SelectedIndex = 2;
                            }
                            else if (i == 15)
                            {
                                comboBoxGroupSize.SelectedIndex = 3;
                            }
                            else if (i == 20)
                            {
                                comboBoxGroupSize.SelectedIndex = 4;
                            }
                            else if (i == 30)
                            {
                                comboBoxGroupSize.SelectedIndex = 5;
                            }
                            else if (i == 50)
                            {
                                comboBoxGroupSize.SelectedIndex = 6;
                            }
                            else
                            {
                                comboBoxGroupSize.SelectedIndex = 0;      // default
                            }
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        }
                    }
                    else
                    {
                        MainForm.exitFlag = 3;
                    }
                }

                else
                {
                    MainForm.exitFlag = 2;
                }

                // This read uses its own message text, but the rest of the failure handling is the
                // same as in the other reads.
                if (MainForm.exitFlag > 1)
                {
                    MainForm.Status_Line = "Error reading unit group info!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                }
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }
        /// <summary>
        /// The same exchange as Get_GroupSize, using ?SBD. The values 10, 20, 30, 40, 50 and 60
        /// select items 1-6 of comboBoxGroupDelay, and any other value selects item 0, No Delay.
        /// </summary>
        private void Get_GroupDelay()
        {
            int i = 0;

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = "Downloading group batch delay...";

                MainForm.SPort.DiscardInBuffer();

                MainForm.SPort.Write("?SBD\r");         // SEND COMMAND

                MainForm.WaitForSerialResponse(3000);   // GET RESPONSE
                                                        // read and parse returned info 
                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 2)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;

                            // Only the first two columns are read, so a delay above 99 could not
                            // be shown.
                            i = int.Parse(MainForm.PortReply.Substring(0, 2));
                            if (i == 10)                                                         // display current value                          
                            {
                                comboBoxGroupDelay.SelectedIndex = 1; 
                            }
                            else if (i == 20)
                            {
                                comboBoxGroupDelay.SelectedIndex = 2;
                            }
                            else if (i == 30)
                            {
                                comboBoxGroupDelay.SelectedIndex = 3;
                            }
                            else if (i == 40)
                            {
                                comboBoxGroupDelay.SelectedIndex = 4;
                            }
                            else if (i == 50)
                            {
                                comboBoxGroupDelay.SelectedIndex = 5;
                            }
                            else if (i ==  60)
                            {
                                comboBoxGroupDelay.SelectedIndex = 6;
                            }
                            else
                            {
                                comboBoxGroupDelay.SelectedIndex = 0;                           // default not found
                            }
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        }
                    }
                    else
                    {
                        MainForm.exitFlag = 3;
                    }
               }

              else
             {
                    MainForm.exitFlag = 2;
              }

                if (MainForm.exitFlag > 1)
                {
                    MainForm.Status_Line = "Error reading unit group info!";
                    MainForm.Delay_Ticks(10);
                    MainForm.Status_Line = "";
                }

            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }
        /// <summary>
        /// Runs every read in a fixed order when the form loads. The order matters because each
        /// read sees the exitFlag left by the one before; in particular, Load_Phone_Numbers_Data
        /// runs its loop only if Load_Ftext_Data ended with 1.
        /// </summary>
        private void SetupForm_Load(object sender, EventArgs e)
        {         
            Get_Password();                                         // get password
            Get_Admin();                                            // get administrator
            Load_Ftext_Data();                                      // get free text triggers
            // Row 0 is selected only when rows exist, because setting SelectedIndex to 0 on an
            // empty ComboBox throws ArgumentOutOfRangeException.
            if (comboBoxFtext.Items.Count > 0) { comboBoxFtext.SelectedIndex = 0; }     // put buffers in defualt position
            Load_Phone_Numbers_Data();                              // get authorized callers 
            if (comboBoxCallers.Items.Count > 0) { comboBoxCallers.SelectedIndex = 0; } // put buffers in default position
            // Item 0 is preset so that both lists show a value even when the reads below fail
            // before selecting one.
            comboBoxGroupDelay.SelectedIndex = 0;                   // default
            comboBoxGroupSize.SelectedIndex = 0;                    // default
            Get_GroupDelay();                                       // get current group delay
            Get_GroupSize();                                        // get current group size
            Get_LTE_Status();
        }

        // ************************ UPDATE LTE STATUS ************************

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Re-runs the same query as at load. The labels are cleared first, so a failed refresh
            // leaves them blank.
            Get_LTE_Status();
        }

        // *************************** UPDATE PROGRAM PASSWORD ***************************

        private void Update_Password()
        {
            // Sends the text in textBoxPassword as PPASS, followed by the value padded to eight
            // characters and a '*'.
            string st = "";
            string command = "";

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = " Updating password...";
                // PadRight keeps the field at eight columns, so abc is sent as PPASSabc followed
                // by five spaces and '*'. An empty box sends eight spaces.
                st = textBoxPassword.Text.PadRight(8, ' ');
                MainForm.SPort.DiscardInBuffer();
                command = "PPASS" + st + "*";
                MainForm.SPort.Write(command + "\r");       // UPDATE UNIT

                MainForm.WaitForSerialResponse(3000);       // wait for the result

                // The result code is set here, but no message reports it. A reply without '*'
                // becomes 3, and an empty reply leaves the flag as it was.
                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 0)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        };
                    }
                }
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }
        // *************************** UPDATE ADMINISTRATOR ***************************

        private void Update_Admin()
        {
            // Sends the admin member as PSSMS, a three-character field and '*'.
            string st = "";
            string command = "";

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = " Updating administrator...";
                // An empty box is sent as three spaces. Otherwise the value is left-padded with
                // zeros, so 15 becomes 015.
                if (textBoxAdmin.Text == "")
                {
                    st = "   ";
                }
                else
                {
                    st = textBoxAdmin.Text.PadLeft(3, '0');
                }
                // Writing the padded value back raises textBoxAdmin_TextChanged, which sets
                // Admin_Changed again. Three spaces fail its digit test and are removed one per
                // nested call, so the box ends empty. A box holding 00 is sent as 000 but shows 00
                // again, because the all-zero rule removes the last digit.
                textBoxAdmin.Text = st;
                MainForm.SPort.DiscardInBuffer();
                command = "PSSMS" +  st + "*";
                MainForm.SPort.Write(command + "\r");       // UPDATE UNIT

                MainForm.WaitForSerialResponse(3000);       // wait for the result

                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 0)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        };
                    }
                }
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }

        // ************************ UPDATE UNIT FROM DATABASE FREE_TEXT ***********************

        private void Update_FT_Item()
        {
            // Uploads FreeTextDB entry FT_Selected_Index+1, as edited by the trigger dialog, and
            // on success rewrites its combo row.
            string st = "";
            string command = "";

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = " Updating Trigger Text...";
                // Combo rows are zero-based and entries one-based, so row 4 is entry 5 and the
                // command starts PFTK05-.
                int n = FT_Selected_Index + 1;
                st = n.ToString().PadLeft(2, '0');
                MainForm.SPort.DiscardInBuffer();
                command = "PFTK" + st + "-";
                // Fields are joined with '-': status, two-digit length, three-digit event and
                // keyword. Status 1, length 5 and event 12 give PFTK05-1-05-012- followed by the
                // keyword.
                st = FreeTextDB[n].status.ToString() + "-";
                command = command + st;
                st = FreeTextDB[n].keyword_length.ToString().PadLeft(2, '0');
                command = command + st + "-";
                st = FreeTextDB[n].event_number.ToString().PadLeft(3, '0');
                command = command + st + "-";

                command = command + FreeTextDB[n].keyword;                                  // keyword does not pad it has MAX_FREETEXT_LENGTH

                // Unlike the other write commands in this class, no '*' is appended here.
                MainForm.SPort.Write(command + "\r");                                       // UPDATE COMMAND

                MainForm.WaitForSerialResponse(3000);                                       // WAIT FOR RESULT

                // refresh just the row that was updated if OK
                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 0)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                            // now update the text
                            MainForm.Status_Line = "Unit updated!";                         // doesn't have to be fast
                            // The new row uses the same layout as in Load_Ftext_Data, except that
                            // the event digits come from the stored int padded to three places.
                            st = (FT_Selected_Index + 1).ToString().PadLeft(2, '0') + "-";     // index and enable status   
                            if (FreeTextDB[FT_Selected_Index + 1].status == 0)
                            {
                                st += "N-";
                            }
                            else
                            {
                                st += "Y-";
                            }
                           
                            st = st + FreeTextDB[FT_Selected_Index + 1].event_number.ToString().PadLeft(3, '0') + " ";      // event  
                            st += FreeTextDB[FT_Selected_Index + 1].keyword;                                         // keyword                                                      
                            // RemoveAt followed by Insert at the same index keeps the position of
                            // every other row.
                            comboBoxFtext.Items.RemoveAt(FT_Selected_Index);               // remove the old data
                            comboBoxFtext.Items.Insert(FT_Selected_Index, st);            // insert the new data
                            comboBoxFtext.SelectedIndex = FT_Selected_Index;                // make it visible in the combo box
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                            MainForm.Status_Line = "Update failed!";
                        };
                    }
                }
                else
                {
                    // Here a missing reply shows the failure message but leaves exitFlag
                    // unchanged.
                    MainForm.Status_Line = "Update failed!";
                }
                // The result message stays for Delay_Ticks(10) before it is cleared.
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }

        // **************** UPDATE UNIT FROM DATABASE AUTH NUMBERS **************************

        private void Update_AN_Item()
        {
            // Uploads AuthorizedDB entry AN_Selected_Index+1 and, on success, rewrites its combo
            // row as the index and number.
            string st = "";
            string command = "";

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = " Updating Autorized Caller List...";
                int n = (AN_Selected_Index + 1);
                st = n.ToString().PadLeft(2, '0');
                MainForm.SPort.DiscardInBuffer();
                command = "PSPN" + st + "-";
                // The number is padded to ten columns, so entry 1 holding 12345 sends PSPN01-12345
                // followed by five spaces and '*'.
                st = AuthorizedDB[n].number.PadRight(10, ' ');
                command = command + st + "*";

                MainForm.SPort.Write(command + "\r");                                           // send Auth number info

                MainForm.WaitForSerialResponse(3000);                                           // GET RESULT

                // refresh just the row that was updated if OK
                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 0)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                            MainForm.Status_Line = "Unit updated!";
                            st = (AN_Selected_Index + 1).ToString().PadLeft(2, '0') + "-";        // index                                                                                                                                  
                            // Unlike the upload, the row shows the number as stored, without
                            // padding.
                            st += AuthorizedDB[AN_Selected_Index + 1].number;                 // number                                                                                                         
                            comboBoxCallers.Items.RemoveAt(AN_Selected_Index);                   // remove the old data
                            comboBoxCallers.Items.Insert(AN_Selected_Index, st);                 // insert the new data
                            comboBoxCallers.SelectedIndex = AN_Selected_Index;                   // make it visible in the combo box
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                            MainForm.Status_Line = "Update failed!";
                        };
                    }
                }
                else
                {
                    MainForm.Status_Line = "Update failed!";
                }
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";
        }
        /// <summary>
        /// Selecting a caller does nothing by itself; the selected row is read only when Edit is
        /// pressed.
        /// </summary>
        private void comboBoxCallers_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Selecting a trigger does nothing by itself; buttonTriggerEdit_Click reads the selected
        /// row when it is pressed.
        /// </summary>
        private void comboBoxFtext_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any change, whether typed or loaded by Get_Password, marks the password for upload.
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            Password_Changed = 1;
        }

        // ************************** BUTTON EVENTS ********************************

        // EVENT EDIT AUTHORIZED PHONE NUMBERS KEYPAD

        private void buttonCallerEdit_Click(object sender, EventArgs e)
        {
            // The dialog is opened with no arguments. These statics are set before it opens, and
            // AN_Changed is read after it closes, so the unit is written only if the dialog sets
            // AN_Changed to 1. With no callers read there is no row to edit.
            if (comboBoxCallers.SelectedIndex < 0) { return; }
            // Cleared here so that a value left over from an earlier edit cannot cause an upload.
            AN_Changed = 0;
            // ACForm finds the row through this static. Row 0 corresponds to AuthorizedDB[1].
            AN_Selected_Index = comboBoxCallers.SelectedIndex;      // 0-20
            ACForm aCForm = new ACForm();                                          // calls child page
            // ShowDialog blocks until the dialog closes, so the flag is read only after the edit
            // has ended.
            aCForm.ShowDialog();
            if (AN_Changed == 1)
            {
                Update_AN_Item();
                // Reset after the upload, whether the upload succeeded or not.
                AN_Changed = 0;
                comboBoxCallers.Refresh();
            }
        }

        // EVENT UPDATE PASSWORD

        private void buttonPasswordUpdate_Click(object sender, EventArgs e)
        {
            // Loading the password also sets Password_Changed, so the first press after a
            // successful load sends the password even if it was not edited. The flag is cleared
            // after each press, so a second press sends nothing until the text changes again.
            if (Password_Changed == 1)              // only update it if it changed
            {
                Update_Password();
            }
            Password_Changed = 0;
        }

        // EVENT EDIT FREE EXT TRIGGERS

        private void buttonTriggerEdit_Click(object sender, EventArgs e)
        {
            // The same pattern applies here: FT_Changed is cleared before ShowDialog, and only a
            // value of 1 afterwards leads to an upload. With no triggers read there is no row to
            // edit.
            if (comboBoxFtext.SelectedIndex < 0) { return; }
            FT_Changed = 0;
            // FTEdit finds the row through this static. Row 0 corresponds to FreeTextDB[1].
            FT_Selected_Index = comboBoxFtext.SelectedIndex;                    // 0-20
            FTEdit fTEdit = new FTEdit();                                       // calls child page
            fTEdit.ShowDialog();
            if (FT_Changed == 1)
            {
                Update_FT_Item();
                FT_Changed = 0;
                // Refresh repaints the box after the row was replaced in Update_FT_Item.
                comboBoxFtext.Refresh();
            }
        }

        /// <summary>
        /// A size selection is not sent on its own; buttonGroupUpdate_Click reads both lists when
        /// it is pressed.
        /// </summary>
        private void comboBoxGroupSize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A delay selection is not sent on its own, and the presets in SetupForm_Load that raise
        /// this event send nothing either.
        /// </summary>
        private void comboBoxGroupDelay_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the batch size and then the batch delay as two commands, and reports one combined
        /// result.
        /// </summary>
        private void buttonGroupUpdate_Click(object sender, EventArgs e)
        {
            String s = "";
            String command = "";

            if (MainForm.SPort.IsOpen == true)
            {
                MainForm.Status_Line = " Updating group parameters...";

                // Maps the item index to a two-digit value, the reverse of Get_GroupSize. Item 3,
                // 15 Messages, gives PSBS15*. Unlimited, or no selection, sends 00.
                if (comboBoxGroupSize.SelectedIndex == 1)
                {
                    s = "05";
                }
                else if (comboBoxGroupSize.SelectedIndex == 2)
                {
                    s = "10";
                }
                else if (comboBoxGroupSize.SelectedIndex == 3)
                {
                    s = "15";
                }
                else if (comboBoxGroupSize.SelectedIndex == 4)
                {
                    s = "20";
                }
                else if (comboBoxGroupSize.SelectedIndex == 5)
                {
                    s = "30";
                }
                else if (comboBoxGroupSize.SelectedIndex == 6)
                {
                    s = "50";
                }
                else
                {
                    s = "00";
                }

                MainForm.SPort.DiscardInBuffer();
                command = "PSBS" + s + "*";             // update
                MainForm.SPort.Write(command + "\r");         // UPDATE UNIT

                MainForm.WaitForSerialResponse(3000);       // wait for the result

                if (MainForm.exitFlag == 1)
                {
                    if (MainForm.PortReply.Length > 0)
                    {
                        if (MainForm.PortReply.Contains('*'))
                        {
                            MainForm.exitFlag = 1;
                        }
                        else
                        {
                            MainForm.exitFlag = 3;
                        };
                    }
                }
                else
                {
                    MainForm.exitFlag = 2;
                }
              

                // The delay is sent only if the size command succeeded, so a failure there leaves
                // the unit's delay as it was.
                if (MainForm.exitFlag == 1)
                {
                    // Item 2, 20 Seconds, gives PSBD20*. No Delay, or no selection, sends 00.
                    if (comboBoxGroupDelay.SelectedIndex == 1)
                    {
                        s = "10";
                    }
                    else if (comboBoxGroupDelay.SelectedIndex == 2)
                    {
                        s = "20";
                    }
                    else if (comboBoxGroupDelay.SelectedIndex == 3)
                    {
                        s = "30";
                    }
                    else if (comboBoxGroupDelay.SelectedIndex == 4)
                    {
                        s = "40";
                    }
                    else if (comboBoxGroupDelay.SelectedIndex == 5)
                    {
                        s = "50";
                    }
                    else if (comboBoxGroupDelay.SelectedIndex == 6)
                    {
                        s = "60";
                    }
                    else
                    {
                        s = "00";
                    }

                    MainForm.SPort.DiscardInBuffer();
                    command = "PSBD" + s + "*";             // update
                    MainForm.SPort.Write(command + "\r");         // UPDATE UNIT

                    MainForm.WaitForSerialResponse(3000);       // wait for the result

                    if (MainForm.exitFlag == 1)
                    {
                        if (MainForm.PortReply.Length > 0)
                        {
                            if (MainForm.PortReply.Contains('*'))
                            {
                                MainForm.exitFlag = 1;
                            }
                            else
                            {
                                MainForm.exitFlag = 3;
                            };
                        }
                    }
                    else
                    {
                        MainForm.exitFlag = 2;
                    }
                }
                // A reply that arrives empty keeps exitFlag at 1 and counts as a success.
                if (MainForm.exitFlag > 1)
                {
                    MainForm.Status_Line = "Update failed!";
                }
                else
                {
                    MainForm.Status_Line = "Updated successfully!";
                }
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
            }
            else
            {
                MainForm.Status_Line = "Unit is not connected!";
                MainForm.Delay_Ticks(10);
                MainForm.Status_Line = "";
                this.Close();
            }
            MainForm.Status_Line = "";  
        }

        private void Admin_Update_button_Click(object sender, EventArgs e)
        {
            // Update_Admin writes the box back and so sets Admin_Changed to 1 again. Clearing the
            // flag after the call means the next press sends only after a new edit.
            if (Admin_Changed == 1)              // only update it if it changed
            {
                Update_Admin();
            }
            Admin_Changed = 0;
        }
         
        /// <summary>
        /// Keeps textBoxAdmin to digits, with a first digit of 0 or 1 and, at full length, not all
        /// zeros. It corrects the text by assigning a shortened string, which re-enters this
        /// handler, so each pass removes one character and beeps.
        /// </summary>
        private void textBoxAdmin_TextChanged(object sender, EventArgs e)
        {
            // Set on every change, including loaded values and corrections made by this handler.
            Admin_Changed = 1;
            String s = "";
            int n = 0;
            int badchar = 0;
            int zero_ct = 0;

            // prevent bad numbers trouble shooting
            s = textBoxAdmin.Text;
            if (s != "")
            {
                n = s.Length;
                for (int i = 0; i < n; i++)
                {
                    // A non-digit is removed and the scan stops, so 1a becomes 1.
                    if (s[i] < '0' || s[i] > '9')
                    {
                        // Assigning Text raises TextChanged again, so the shortened string is
                        // checked once more by a nested call of this handler. The offending
                        // character is dropped, wherever it was typed or pasted.
                        textBoxAdmin.Text = s.Remove(i, 1);
                        System.Media.SystemSounds.Beep.Play();
                        badchar = 1;
                        break;
                    }
                    else if (s[0] > '1')
                    {                                       // limit first digit to 0 or 1
                        // A first digit above 1 is removed, so typing 5 into an empty box leaves
                        // it empty. This branch has no break, so it runs again for each further
                        // digit of the same string, each time assigning the same shortened text.
                        textBoxAdmin.Text = s.Remove(0, 1);
                        System.Media.SystemSounds.Beep.Play();
                        badchar = 1;
                    }
                }
                // disable all zeros
                if (badchar == 0)
                {
                    // Only a full three-digit entry is checked. 0 and 00 are allowed, while 000
                    // loses its last digit and becomes 00.
                    if (n == textBoxAdmin.MaxLength)
                    {
                        zero_ct = 0;
                        for (int i = 0; i < n; i++)
                        {
                            if (s[i] == '0')
                            {
                                zero_ct++;
                            }
                        }
                        if (zero_ct == n)
                        {
                            textBoxAdmin.Text = s.Remove(n - 1, 1);
                            System.Media.SystemSounds.Beep.Play();
                        }
                    }
                }
            }
        }
    }
}
