using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviNor.Tests
{
    public class SetupTests : ProgramTest
    {
        [Fact]
        public void Load_ReadsEverySetupValue()
        {
            StartUnit();
            Connect();
            var setup = Open<SetupForm>();
            Assert.Equal("12345678", Get<TextBox>(setup, "textBoxPassword").Text);
            Assert.Equal("001", Get<TextBox>(setup, "textBoxAdmin").Text);
            Assert.Equal(20, Get<ComboBox>(setup, "comboBoxFtext").Items.Count);
            Assert.Equal(20, Get<ComboBox>(setup, "comboBoxCallers").Items.Count);
            Assert.Equal(0, Get<ComboBox>(setup, "comboBoxGroupSize").SelectedIndex);
            Assert.Equal("Online", Get<Label>(setup, "labelStatus1").Text);
        }

        [Fact]
        public void EditTrigger_SavesPaddedKeyword_AndSendsIt()
        {
            StartUnit();
            Connect();
            var setup = Open<SetupForm>();
            // Index 2 is the third entry, so the saved record is FreeTextDB[3] and the command
            // carries 03.
            Get<ComboBox>(setup, "comboBoxFtext").SelectedIndex = 2;
            // Queued before the click below, because the edit dialog opens modally and the test
            // only regains control once it closes.
            Answer<FTEdit>(edit =>
            {
                Get<TextBox>(edit, "textBoxKeyword").Text = "FIRE";
                Get<TextBox>(edit, "textBoxEvent").Text = "12";
                Get<CheckBox>(edit, "checkBoxEnabled").Checked = true;
                Click(edit, "buttonSave_Click");
            });
            Click(setup, "buttonTriggerEdit_Click");

            Assert.Equal("FIRE".PadRight(26), SetupForm.FreeTextDB[3].keyword);
            Assert.Equal(4, SetupForm.FreeTextDB[3].keyword_length);
            // The command carries record 03, then 1 for enabled, keyword length 04, event 012, and
            // the keyword padded to 26; the list row shows Y and the same event.
            Assert.Equal("PFTK03-1-04-012-" + "FIRE".PadRight(26), UnitLog.Last());
            Assert.StartsWith("03-Y-012 FIRE", (string)Get<ComboBox>(setup, "comboBoxFtext").Items[2]);

            var again = Open<SetupForm>();
            Assert.StartsWith("03-Y-012 FIRE", (string)Get<ComboBox>(again, "comboBoxFtext").Items[2]);
        }

        [Fact]
        public void CallerAndPassword_AreSent_AndReadBack()
        {
            StartUnit();
            Connect();
            var setup = Open<SetupForm>();
            Get<ComboBox>(setup, "comboBoxCallers").SelectedIndex = 4;
            Answer<ACForm>(edit =>
            {
                // Index 4 sends as caller 05, and the expected command holds only the ten digits,
                // without the x.
                Get<TextBox>(edit, "textBoxNumber").Text = "55598x76543";
                Click(edit, "buttonSave_Click");
            });
            Click(setup, "buttonCallerEdit_Click");
            Get<TextBox>(setup, "textBoxPassword").Text = "abc";
            Click(setup, "buttonPasswordUpdate_Click");
            Assert.Contains("PSPN05-5559876543*", UnitLog);
            // abc goes out padded with five spaces to eight characters, before the closing
            // asterisk.
            Assert.Equal("PPASSabc     *", UnitLog.Last());

            var again = Open<SetupForm>();
            Assert.Equal("05-5559876543", (string)Get<ComboBox>(again, "comboBoxCallers").Items[4]);
            Assert.Equal("abc", Get<TextBox>(again, "textBoxPassword").Text);
        }

        [Fact]
        public void Load_ShortReplies_EndTheDownloads()
        {
            StartUnit("--lte \"356938035643809-75dBm -55512-7*\"");
            Connect();
            // The keyword stored here is not padded to 26. After it, the test expects the load to
            // stop its downloads, leaving both lists empty and the status at Connecting....
            SendToUnit("PFTK01-1-05-012-FIRE");
            var setup = Open<SetupForm>();
            Assert.Empty(Get<ComboBox>(setup, "comboBoxFtext").Items);
            Assert.Empty(Get<ComboBox>(setup, "comboBoxCallers").Items);
            Assert.Equal("Connecting...", Get<Label>(setup, "labelStatus1").Text);
            // No Answer is queued, so these clicks pass only if neither handler opens a modal
            // dialog while the lists are empty.
            Click(setup, "buttonCallerEdit_Click");
            Click(setup, "buttonTriggerEdit_Click");

            // Once the full-length record is stored, a fresh load fills all 20 triggers again.
            SendToUnit("PFTK01-1-05-012-" + "FIRE".PadRight(26));
            SendToUnit("PSPN03-555*");
            setup = Open<SetupForm>();
            Assert.Equal(20, Get<ComboBox>(setup, "comboBoxFtext").Items.Count);
            Assert.Equal(2, Get<ComboBox>(setup, "comboBoxCallers").Items.Count);
        }

        [Fact]
        public void EditTrigger_Cancel_SendsNothing()
        {
            StartUnit();
            Connect();
            var setup = Open<SetupForm>();
            Answer<FTEdit>(edit =>
            {
                Get<TextBox>(edit, "textBoxKeyword").Text = "SMOKE";
                Click(edit, "buttonCancel_Click");
            });
            Click(setup, "buttonTriggerEdit_Click");
            // The keyword typed before Cancel must not reach the unit in any PFTK command.
            Assert.DoesNotContain(UnitLog, line => line.StartsWith("PFTK"));
        }
    }
}
