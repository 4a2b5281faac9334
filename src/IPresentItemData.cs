/// <summary>
/// A present item: its type, sequence id and number.
/// </summary>
public interface IPresentItemData
{
  uint SeqId { get; }

  GameConfig.PresentItemType ItemType { get; }

  uint Num { get; }
}
