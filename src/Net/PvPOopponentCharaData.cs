using UnityEngine;

namespace Net
{
	/// <summary>
	/// PVP対戦相手キャラクターの情報
	/// </summary>
	[System.Serializable]
    public class PvPOopponentCharaData : CharaUnitData
	{
		#region Public variables.
		/// <summary>
		/// キャラクターナンバー
		/// </summary>
		public ulong chara_no;
		#endregion

		#region Constructor
		/// <summary>
		/// The constructor.
		/// </summary>
		public PvPOopponentCharaData()
		{
		}

		/// <summary>
		/// Initialize.
		/// </summary>
		protected override void InitializeInternal()
		{
			// Resets only chara_no; any state in CharaUnitData is left to the base class.
			chara_no = 0;
		}
		#endregion
	}
}
