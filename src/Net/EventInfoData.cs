namespace Net
{
	/// <summary>
	/// An event attached to a present or news notice.
	/// </summary>
	[System.Serializable]
	public class EventInfoData
	{
	}
}
