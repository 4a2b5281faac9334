namespace Net
{
	/// <summary>
	/// A player's record as a multiplayer join hands it over.
	/// </summary>
	[System.Serializable]
	public class MultiJoinPlayerData
	{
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
		/// プレイヤーランク
		/// </summary>
		public uint player_rank;

		public uint rtpvp_title_pt;
		public uint rtpvp_title_id;
		public uint rtpvp_ranking_pt;
		public uint rtpvp_ranking;
		public uint rtpvp_frame_id;

		public uint rtpvp2_title_pt;
		public uint rtpvp2_title_id;
		public uint rtpvp2_ranking_pt;
		public uint rtpvp2_ranking;
		public uint rtpvp2_frame_id;
		#endregion
	}
}
