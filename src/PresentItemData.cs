/// <summary>
/// Holds a present item's type, seq_id and count, which are private, set only by constructors and
/// exposed through read-only getters.
/// </summary>
public class PresentItemData : IPresentItemData
{
  private GameConfig.PresentItemType item_type;

  private uint seq_id;

  private uint num;

  /// <summary>
  /// Private, so callers must give at least a type and seq_id.
  /// </summary>
  private PresentItemData()
  {
  }

  /// <summary>
  /// Leaves num at 0.
  /// </summary>
  public PresentItemData(GameConfig.PresentItemType item_type, uint seq_id)
  {
    this.item_type = item_type;
    this.seq_id = seq_id;
  }

  /// <summary>
  /// Chains so type and seq_id are set first.
  /// </summary>
  public PresentItemData(GameConfig.PresentItemType item_type, uint seq_id, uint num) : this(item_type, seq_id)
  {
    this.num = num;
  }

  public uint SeqId
  {
    get
    {
      return this.seq_id;
    }
  }

  public GameConfig.PresentItemType ItemType
  {
    get
    {
      return this.item_type;
    }
  }

  public uint Num
  {
    get
    {
      return this.num;
    }
  }
}
