/*
 * One grid row of the group list, holding a zero-padded ID, the group name and an "Enabled" or
 * "Disabled" label.
 */
namespace ZenviNor
{
    public class SMSgroups
    {
        public SMSgroups(string id, string name, string status)
        {
            ID = id;
            Name = name;
            Status = status;
        }

        public string ID { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }
    }
}
