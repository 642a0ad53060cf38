/*
 * Edits one entry of SetupForm.FreeTextDB, the one picked by SetupForm.FT_Selected_Index. Load
 * copies the entry's keyword, event number and status into the controls. Typing, toggling Enabled
 * or pressing Clear sets the shared SetupForm.FT_Changed flag, and Update writes the entry back
 * only when that flag is 1. Cancel resets the flag to 0. The event box drops non-digits as they
 * arrive.
 */
using System.Media;

namespace ZenviNor
{
    public partial class FTEdit : Form
    {
        /// <summary>
        /// FreeTextDB index set in Load and reused by Update, so both work on the same entry.
        /// </summary>
        private int tmpi;
        public FTEdit()
        {
            InitializeComponent();
        }

        private void FTEdit_Load(object sender, EventArgs e)
        {
            // FreeTextDB is read from entry 1 up, as in ACForm: list index 2 maps to trigger "03".
            tmpi = SetupForm.FT_Selected_Index + 1;
            labelID.Text = "Text Trigger - " + tmpi.ToString().PadLeft(2, '0');
            textBoxKeyword.Text = SetupForm.FreeTextDB[tmpi].keyword.Trim();
            textBoxEvent.Text = SetupForm.FreeTextDB[tmpi].event_number.ToString().PadLeft(3, '0');
            checkBoxEnabled.Checked = SetupForm.FreeTextDB[tmpi].status != 0;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Written back only when Clear or an edit set FT_Changed; Cancel resets it to 0.
            // Update_FT_Item sends the keyword as it is, so it is stored padded to the full field.
            if (SetupForm.FT_Changed == 1)
            {
                SetupForm.FreeTextDB[tmpi].keyword = textBoxKeyword.Text.PadRight(SetupForm.MAX_FREETEXT_LENGTH, ' ');
                SetupForm.FreeTextDB[tmpi].keyword_length = textBoxKeyword.Text.Length;
                // If the box is empty or cannot be parsed, TryParse stores 0. So after Clear,
                // Update saves a blank keyword, length 0, event 0 and status 0.
                int.TryParse(textBoxEvent.Text, out SetupForm.FreeTextDB[tmpi].event_number);
                SetupForm.FreeTextDB[tmpi].status = checkBoxEnabled.Checked ? 1 : 0;
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SetupForm.FT_Changed = 0;
            Close();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            SetupForm.FT_Changed = 1;
            textBoxKeyword.Text = "";
            textBoxEvent.Text = "";
            checkBoxEnabled.Checked = false;
        }

        private void textBoxKeyword_TextChanged(object sender, EventArgs e)
        {
            SetupForm.FT_Changed = 1;
        }

        private void textBoxEvent_TextChanged(object sender, EventArgs e)
        {
            SetupForm.FT_Changed = 1;

            string tmpstr = textBoxEvent.Text;
            int len = tmpstr.Length;

            for (int i = 0; i < len; i++)
            {
                if ((tmpstr[i] < '0') || (tmpstr[i] > '9'))
                {
                    // Setting Text fires this handler again, so each bad character is removed in
                    // its own pass. Pasting "1a2b" gives "12b", then "12", with two beeps.
                    textBoxEvent.Text = tmpstr.Remove(i, 1);
                    SystemSounds.Beep.Play();
                    return;
                }
            }
        }
    }
}
