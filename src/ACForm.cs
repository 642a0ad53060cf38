/*
 * Edits one authorized phone number in the shared SetupForm.AuthorizedDB table. Load picks the
 * entry at SetupForm.AN_Selected_Index + 1, and the text box keeps only digits. Update writes the
 * text back only when SetupForm.AN_Changed is 1, while Cancel clears that flag.
 */
using System.Media;

namespace ZenviNor
{
    public partial class ACForm : Form
    {
        private int tmpi;
        public ACForm()
        {
            InitializeComponent();
        }

        private void ACForm_Load(object sender, EventArgs e)
        {
            // The entry index is one past the selected index; for example, selection 4 shows
            // "Authorized Number - 05" and reads entry 5.
            tmpi = SetupForm.AN_Selected_Index + 1;
            string tmps = tmpi.ToString().PadLeft(2, '0');
            labelID.Text = "Authorized Number - " + tmps;
            textBoxNumber.Text = SetupForm.AuthorizedDB[tmpi].number.Trim();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (SetupForm.AN_Changed == 1)
            {
                SetupForm.AuthorizedDB[tmpi].number = textBoxNumber.Text;
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SetupForm.AN_Changed = 0;
            Close();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            SetupForm.AN_Changed = 1;
            textBoxNumber.Text = "";
        }

        private void textBoxNumber_TextChanged(object sender, EventArgs e)
        {
            SetupForm.AN_Changed = 1;

            string tmpstr = "";
            int len = 0;

            tmpstr = textBoxNumber.Text;

            if (tmpstr != "")
            {
                len = tmpstr.Length;

                for (int i = 0; i < len; i++)
                {
                    if ((tmpstr[i] < '0') || (tmpstr[i] > '9'))
                    {
                        // Assigning Text raises this handler again, so each pass strips one
                        // non-digit and beeps until only digits remain; for example, "1a2b"
                        // becomes "12b", then "12".
                        textBoxNumber.Text = tmpstr.Remove(i, 1);
                        SystemSounds.Beep.Play();
                        break;
                    }
                }
            }
        }
    }
}
