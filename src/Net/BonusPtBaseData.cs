namespace Net
{
	/// <summary>
	/// Base of the battle result bonus records; a new record comes reset by its InitializeInternal.
	/// </summary>
	[System.Serializable]
	public class BonusPtBaseData
	{
		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public BonusPtBaseData()
		{
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected virtual void InitializeInternal()
		{
		}
	}
}
