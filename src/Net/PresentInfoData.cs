/*
 * Holds a message title, image URL, news id, login count and a keyed EventInfoData map, which the
 * constructor resets through the overridable Initialize.
 */
namespace Net
{
	[System.Serializable]
	public class PresentInfoData
	{
		/// <summary>
		/// メッセージタイトル
		/// </summary>
		public string message_title;
		/// <summary>
		/// 画像URL
		/// </summary>
		public string img_url;

		public ushort news_id;

		public ushort login_count;

		public System.Collections.Generic.Dictionary<string,EventInfoData> event_info;

		public PresentInfoData()
		{
			Initialize();
		}

		public virtual void Initialize()
		{
			message_title = string.Empty;
			img_url = string.Empty;
			news_id = 0;
			login_count = 0;
			event_info = new System.Collections.Generic.Dictionary<string, EventInfoData>();
		}

		/// <summary>
		/// Shallow copy: the clone shares the same event_info dictionary as the original.
		/// </summary>
		public PresentInfoData Clone {
			get { return MemberwiseClone() as PresentInfoData; }
		}
	}

}
