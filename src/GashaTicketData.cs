/// <summary>
/// One row of the gasha ticket master table.
/// </summary>
[System.Serializable]
public class GashaTicketData
{
	public int id;
}
