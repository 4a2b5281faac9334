/*
 * Pairs a type_g_ticket_id with a ushort type_once_consume_num, both set by the public
 * constructor.
 */
namespace Net
{
  public class GashaTicketSheet
  {
    public uint type_g_ticket_id;
    public ushort type_once_consume_num;

    /// <summary>
    /// Private, so outside callers must supply both values.
    /// </summary>
    private GashaTicketSheet()
    {
    }

    public GashaTicketSheet(uint type_g_ticket_id, ushort type_once_consume_num)
    {
      this.type_g_ticket_id = type_g_ticket_id;
      this.type_once_consume_num = type_once_consume_num;
    }
  }
}
