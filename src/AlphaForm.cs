/*
 * Edits the event code number and message held in MainForm's static fields, with two checkboxes
 * kept mutually exclusive. Each checkbox handler records in SG_Changed which box changed first.
 * The timer tick later sets the other box to the opposite state and clears the flag. Save stores
 * the code and message and sets MainForm.Configuration_Changed to 1, Cancel sets it to 0, and both
 * stop the timer before closing.
 */
using System.Media;

namespace ZenviNor
{
    public partial class AlphaForm : Form
    {
        /// <summary>
        /// 0 means no pending change, 1 means the 1200BPS box changed, and 2 means the 512BPS box
        /// changed.
        /// </summary>
        private int SG_Changed;
        public AlphaForm()
        {
            InitializeComponent();
        }

        private void chk1200BPS_CheckedChanged(object sender, EventArgs e)
        {
            // Only the first change is recorded. The tick writes to the other box while the flag
            // is still set, so that write does not queue another correction.
            if (SG_Changed == 0)
            {
                SG_Changed = 1;
            }
        }

        private void chk512BPS_CheckedChanged(object sender, EventArgs e)
        {
            if (SG_Changed == 0)
            {
                SG_Changed = 2;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            if (SG_Changed == 2)
            {
                if (chk512BPS.Checked)
                {
                    chk1200BPS.Checked = false;
                }
                else
                {
                    chk1200BPS.Checked = true;
                }
                SG_Changed = 0;
            }
            else if (SG_Changed == 1)
            {
                if (chk1200BPS.Checked)
                {
                    chk512BPS.Checked = false;
                }
                else
                {
                    chk512BPS.Checked = true;
                }
                SG_Changed = 0;
            }
        }

        private void Clear_To_Default()
        {
            // The flag is set before the writes so neither CheckedChanged records a change; the
            // next tick sees 1200BPS checked and leaves 512BPS unchecked.
            SG_Changed = 1;
            chk512BPS.Checked = false;
            chk1200BPS.Checked = true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            MainForm.Configuration_Changed = 1;
            timer2.Enabled = false;

            if (textBoxCapcode.Text != "")
            {
                // The text filter leaves only digits and MaxLength caps them at 7, so the value
                // fits in an int; an empty box stores 0.
                MainForm.Event_Capcode = int.Parse(textBoxCapcode.Text);
            }
            else
            {
                MainForm.Event_Capcode = 0;
            }
            MainForm.Button_Message = textBoxMessage.Text;

            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            MainForm.Configuration_Changed = 0;
            timer2.Enabled = false;
            Close();
        }

        private void AlphaForm_Load(object sender, EventArgs e)
        {
            MainForm.Configuration_Changed = 0;

            textBoxMessage.Text = MainForm.Button_Message;
            // Zero or less is shown as an empty box, matching Save storing 0 for an empty box.
            if (MainForm.Event_Capcode > 0)
            {
                textBoxCapcode.Text = MainForm.Event_Capcode.ToString();
            }
            else
            {
                textBoxCapcode.Text = "";
            }

            Clear_To_Default();
        }

        private void textBoxCapcode_TextChanged(object sender, EventArgs e)
        {
            string tmpstr = "";
            int len = 0;
            int errpoint = 0;
            int tmp = 0;

            tmpstr = textBoxCapcode.Text;

            if (tmpstr != "")
            {
                len = tmpstr.Length;

                for (int i = 0; i < len; i++)
                {
                    if ((tmpstr[i] < '0') || (tmpstr[i] > '9'))
                    {
                        textBoxCapcode.Text = tmpstr.Remove(i, 1);
                        SystemSounds.Beep.Play();
                        errpoint = 1;
                        break;
                    }
                }

                // A full seven-digit entry of only zeros loses its last digit, so "0000000"
                // becomes "000000" and cannot be completed.
                if ((errpoint == 0) && (len == textBoxCapcode.MaxLength))
                {
                    tmp = 0;
                    for (int i = 0; i < len; i++)
                    {
                        if (tmpstr[i] == '0')
                        {
                            tmp++;
                        }
                    }
                    if (tmp == len)
                    {
                        textBoxCapcode.Text = tmpstr.Remove(len - 1, 1);
                        SystemSounds.Beep.Play();
                    }
                }
            }
        }
    }
}
