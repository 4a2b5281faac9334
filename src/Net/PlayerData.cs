/*
 * Holds a player's profile as a serializable CharaUnitData: ids, name, rank, access and creation
 * times, a growth count, and two parallel sets of real-time PvP points, rankings, and title and
 * frame ids. An instance can be built empty, from a MultiJoinPlayerData that supplies identity,
 * rank and both PvP sets, or from a name alone. InitializeInternal resets every field declared
 * here, and Clone makes a shallow copy.
 */
namespace Net
{
	/// <summary>
	/// The information about the player.
	/// </summary>
	[System.Serializable]
    public class PlayerData : CharaUnitData
	{
		#region Enum
		/// <summary>
		/// PvP
		/// </summary>
		public enum PvP
		{
			/// <summary>
			/// Members take the implicit values Win 0, Lose 1, Draw 2 and NotPvP 3, so reordering
			/// them changes any integer value stored or compared elsewhere.
			/// </summary>
			Win,
			Lose,
			Draw,
			NotPvP,
		}
		#endregion

		#region Public variables.
		/// <summary>
		/// プレイヤーID
		/// </summary>
		public ulong player_id;
		/// <summary>
		/// プレイヤー名
		/// </summary>
		public string player_name;
		/// <summary>
		/// プレイヤー公開ID。
		/// </summary>
		public ulong public_id;

		/// <summary>
		/// プレイヤーランク
		/// </summary>
		public uint player_rank;
		/// <summary>
		/// 最終アクセス日時。 
		/// </summary>
		public System.DateTime	last_access_date;
		/// <summary>
		/// 最終ログイン日時。 
		/// </summary>
		public System.DateTime	last_login_date;
		/// <summary>
		/// プレイヤー作成日時。 
		/// </summary>
		public System.DateTime	in_date;
		/// <summary>
		/// 育成レベル
		/// </summary>
		public ushort growth_count;

		public uint rtpvp_title_pt;
		/// <summary>
		/// 現在RTPVPで使用しているタイトルのID
		/// </summary>
		public uint rtpvp_title_id;
		public uint rtpvp_ranking_pt;
		public uint rtpvp_ranking;
		/// <summary>
		/// 現在RTPVPで使用しているフレームのID
		/// </summary>
		public uint rtpvp_frame_id;

		/// <summary>
		/// The rtpvp2 fields mirror the rtpvp set one for one, and both filling constructors and
		/// InitializeInternal assign each pair, so a field added to one set needs matching lines in
		/// all three places.
		/// </summary>
		public uint rtpvp2_title_pt;
		/// <summary>
		/// 現在RTPVP2_で使用しているタイトルのID
		/// </summary>
		public uint rtpvp2_title_id;
		public uint rtpvp2_ranking_pt;
		public uint rtpvp2_ranking;
		/// <summary>
		/// 現在RTPVP2で使用しているフレームのID
		/// </summary>
		public uint rtpvp2_frame_id;
		#endregion

		#region Constructor
		/// <summary>
		/// The constructor.
		/// </summary>
		public PlayerData()
		{
		}

		/// <summary>
		/// The constructor.
		/// </summary>
		public PlayerData(MultiJoinPlayerData _joinPlayerData)
		{
			player_id = _joinPlayerData.player_id;
			player_name = _joinPlayerData.player_name;
			// public_id, the three dates and growth_count are not read from the join data; the
			// dates become DateTime.MinValue.
			public_id = 0;
			player_rank = _joinPlayerData.player_rank;
			last_access_date = default(System.DateTime);
			last_login_date = default(System.DateTime);
			in_date = default(System.DateTime);
			growth_count = 0;
			rtpvp_title_pt = _joinPlayerData.rtpvp_title_pt;
			rtpvp_title_id = _joinPlayerData.rtpvp_title_id;
			rtpvp_ranking_pt = _joinPlayerData.rtpvp_ranking_pt;
			rtpvp_ranking = _joinPlayerData.rtpvp_ranking;
			rtpvp_frame_id = _joinPlayerData.rtpvp_frame_id;
			rtpvp2_title_pt = _joinPlayerData.rtpvp2_title_pt;
			rtpvp2_title_id = _joinPlayerData.rtpvp2_title_id;
			rtpvp2_ranking_pt = _joinPlayerData.rtpvp2_ranking_pt;
			rtpvp2_ranking = _joinPlayerData.rtpvp2_ranking;
			rtpvp2_frame_id = _joinPlayerData.rtpvp2_frame_id;
		}

		/// <summary>
		/// Only the name is kept, stored as passed, so a null name stays null; every other field
		/// declared here is zeroed.
		/// </summary>
		public PlayerData(string _player_name)
		{
			player_id = 0;
			player_name = _player_name;
			public_id = 0;
			player_rank = 0;
			last_access_date = default(System.DateTime);
			last_login_date = default(System.DateTime);
			in_date = default(System.DateTime);
			growth_count = 0;
			rtpvp_title_pt = 0;
			rtpvp_title_id = 0;
			rtpvp_ranking_pt = 0;
			rtpvp_ranking = 0;
			rtpvp_frame_id = 0;
			rtpvp2_title_pt = 0;
			rtpvp2_title_id = 0;
			rtpvp2_ranking_pt = 0;
			rtpvp2_ranking = 0;
			rtpvp2_frame_id = 0;
		}

		/// <summary>
		/// Initialize.
		/// </summary>
		protected override void InitializeInternal()
		{
			player_id = 0;
			player_name = string.Empty;
			public_id = 0;
			player_rank = 0;
			last_access_date = default(System.DateTime);
			last_login_date = default(System.DateTime);
			in_date = default(System.DateTime);
			growth_count = 0;
			rtpvp_title_pt = 0;
			rtpvp_title_id = 0;
			rtpvp_ranking_pt = 0;
			rtpvp_ranking = 0;
			rtpvp_frame_id = 0;
			rtpvp2_title_pt = 0;
			rtpvp2_title_id = 0;
			rtpvp2_ranking_pt = 0;
			rtpvp2_ranking = 0;
			rtpvp2_frame_id = 0;
		}
		#endregion


		/// <summary>
		/// MemberwiseClone returns an object of the same runtime type, so the as-cast does not
		/// yield null and a derived instance stays derived; the copy is shallow.
		/// </summary>
		public PlayerData Clone()
		{
			return MemberwiseClone() as PlayerData;
		}
	}
}
