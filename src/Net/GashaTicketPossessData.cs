/*
 * Serializable pair of a g_ticket_id and a g_ticket_num value, with no logic.
 */
using System;

namespace Net
{
  [Serializable]
  public class GashaTicketPossessData
  {
    public uint g_ticket_id;
    public uint g_ticket_num;
  }
}
