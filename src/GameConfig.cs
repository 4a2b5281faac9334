public class GameConfig
{
  /// <summary>
  /// The kind of a present item.
  /// </summary>
  public enum PresentItemType
  {
  }
}
