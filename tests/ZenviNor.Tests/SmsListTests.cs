using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviNor.Tests
{
    public class SmsListTests : ProgramTest
    {
        /// <summary>
        /// Queues the message dialog's answer before clicking the handler that opens it modally.
        /// </summary>
        private static void SendMessage(Form list, string handler, string text)
        {
            Answer<SMSMessage>(message =>
            {
                Get<TextBox>(message, "textBoxMessage").Text = text;
                Click(message, "buttonSend_Click");
            });
            Click(list, handler);
        }

        [Fact]
        public void EditMember_ShowsInRow_AndSendsMessage()
        {
            StartUnit();
            Connect();
            var list = Open<SMSMemberList>();
            list.Show();
            var grid = Get<DataGridView>(list, "MemberGridView");
            // Grid row 6 maps to SUB_Database[7] and shows ID 007.
            grid.CurrentCell = grid.Rows[6].Cells[0];
            Answer<SMSMemberEdit>(edit =>
            {
                Get<TextBox>(edit, "textBoxPhone").Text = "5551234567";
                Get<TextBox>(edit, "textBoxName").Text = "Ann Lee";
                // The row shows groups as two-digit, comma-joined numbers: 2 becomes 02, 05 stays,
                // and 100 is not kept.
                Get<TextBox>(edit, "textBoxGroups").Text = "2, 05, 100";
                Get<CheckBox>(edit, "checkBoxDisabled").Checked = false;
                Click(edit, "buttonSave_Click");
            });
            Call(list, "MemberGridView_MouseDoubleClick", null, null);

            Assert.Equal("5551234567", MainForm.SUB_Database[7].phone);
            var row = MainForm.Subarray[6];
            Assert.Equal(new[] { "007", "5551234567", "Ann Lee", "Enabled", "02,05" }, new[] { row.ID, row.Phone, row.Name, row.Status, row.Groups });

            SendMessage(list, "buttonMembersMessage_Click", "hello\r\nthere");
            // The line break becomes one space, and the command numbers the grid row, 006, rather
            // than the ID 007.
            Assert.Equal("!SMS-006-hello there", UnitLog.Last());
            list.Close();
        }

        [Fact]
        public void MemberWithoutPhone_SendsNothing()
        {
            StartUnit();
            Connect();
            var list = Open<SMSMemberList>();
            list.Show();
            Click(list, "buttonMembersMessage_Click");
            // With no member edited, the send stops at a notice on the main window's label, and no
            // !SMS line reaches the unit.
            Assert.Equal("Member phone number is missing!", Get<Label>(Main, "labelScreen").Text);
            Assert.DoesNotContain(UnitLog, line => line.StartsWith("!SMS"));
            list.Close();
        }

        [Fact]
        public void EditGroup_ShowsInRow_AndSendsMessage()
        {
            StartUnit();
            Connect();
            var list = Open<SMSGroupList>();
            list.Show();
            var grid = Get<DataGridView>(list, "GroupGridView");
            Assert.Equal(new[] { "ID", "Name", "Status" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
            // Grid row 1 maps to Group_Database[2].
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Answer<SMSGroupEdit>(edit =>
            {
                Get<TextBox>(edit, "textBoxName").Text = "Staff";
                Get<CheckBox>(edit, "checkBoxDisabled").Checked = false;
                Click(edit, "buttonSave_Click");
            });
            Call(list, "GroupGridView_MouseDoubleClick", null, null);

            Assert.Equal("Staff", MainForm.Group_Database[2].name);
            Assert.Equal("Enabled", MainForm.Grouparray[1].Status);

            SendMessage(list, "buttonGroupsMessage_Click", "hi");
            // A group message carries G and the two-digit row index, here G01, where a member
            // message carries three digits.
            Assert.Equal("!SMS-G01-hi", UnitLog.Last());
            list.Close();
        }
    }
}
