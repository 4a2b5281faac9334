using UnityEngine;

namespace Net
{
	/// <summary>
	/// PVPメンバーキャラクターの情報
	/// </summary>
	[System.Serializable]
    public class PvPMemberCharaData : CharaUnitData
	{
		#region Public variables.
		/// <summary>
		/// メンバーナンバー
		/// </summary>
		public ulong member_no;
		#endregion

		#region Constructor
		/// <summary>
		/// The constructor.
		/// </summary>
		public PvPMemberCharaData()
		{
		}

		/// <summary>
		/// Initialize.
		/// </summary>
		protected override void InitializeInternal()
		{
			// Resets only member_no; any state in CharaUnitData is left to the base class.
			member_no = 0;
		}
		#endregion
	}
}
