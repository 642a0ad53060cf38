/*
 * Holds one member's grid row as five strings, already formatted by the caller; a bound
 * DataGridView reads its public properties as columns.
 */
namespace ZenviNor {
  public class SMSsub {
    private string phone;
    private string name;
    private string status;
    private string id;
    private string groups;

    /// <summary>
    /// Arguments come in ID, phone, name, status, groups order, which differs from the field order.
    /// </summary>
    public SMSsub( string id, string phone, string name, string status, string groups) {
      ID = id;
      Phone= phone;
      Name= name;
      Status= status;
      Groups= groups;
      } 

    public string ID {
      get { return id; }
      set { id = value; }
      }

    public string Phone {
      get { return phone; }
      set { phone = value; }
      }

    public string Name {
      get { return name; }
      set { name = value; }
      }

    public string Status {
      get { return status; }
      set { status = value; }
      }

    public string Groups {
      get { return groups; }
      set { groups = value; }
      }
    }
  }
