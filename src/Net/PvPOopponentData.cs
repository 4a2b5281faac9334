namespace Net
{
	/// <summary>
	/// PVP対戦相手の情報
	/// </summary>
	[System.Serializable]
    public class PvPOopponentData : PlayerData
	{
		#region Public variables.
		/// <summary>
		/// pvpポイント
		/// </summary>
		public uint pvp_point;
		/// <summary>
		/// 勝利数
		/// </summary>
		public uint win_count;
		/// <summary>
		/// 敗北数
		/// </summary>
		public uint lose_count;
		/// <summary>
		/// ランキング
		/// </summary>
		public ulong ranking;
		#endregion

		#region Constructor
		/// <summary>
		/// The constructor.
		/// </summary>
		public PvPOopponentData()
		{
		}

		/// <summary>
		/// Initialize.
		/// </summary>
		protected override void InitializeInternal()
		{
			// Runs the PlayerData reset first, which also zeroes the RTPVP and RTPVP2 fields; the
			// lines after it then add the opponent stats.
			base.InitializeInternal();
			
			// These player fields were already cleared by the base call and are set again here.
			player_id = 0;
			player_name = string.Empty;
			public_id = 0;
			player_rank = 0;
			last_access_date = default(System.DateTime);
			last_login_date = default(System.DateTime);
			in_date = default(System.DateTime);
			growth_count = 0;
			// pvp_point, win_count, lose_count and ranking belong only to this class and are
			// cleared only here.
			pvp_point = 0;
			win_count = 0;
			lose_count = 0;
			ranking = 0;
		}
		#endregion
	}

}
