namespace Net
{
	/// <summary>
	/// バトル時にクライアントで必要な勝敗文 
	/// </summary>
	[System.Serializable]
	public class JewelSpecialBaseData : BonusPtBaseData
	{
		/// <summary>
		/// 攻撃陣営数
		/// </summary>
		public ushort camp_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public JewelSpecialBaseData()
		{
			// Called directly and also through the virtual, so a subclass instance has this reset
			// run from each constructor level.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			// Clears only this level; subclasses with their own fields zero them in their own
			// override.
			camp_b = 0;
		}

	}

	/// <summary>
	/// バトル時にクライアントで必要な引き分け文 
	/// </summary>
	[System.Serializable]
	public class JewelSpecialDrawData : JewelSpecialBaseData
	{
		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public JewelSpecialDrawData()
		{
			// This override does nothing, so JewelSpecialBaseData's camp_b is cleared only by the
			// base constructor's direct call.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な負け文 
	/// </summary>
	[System.Serializable]
	public class JewelSpecialLoseData : JewelSpecialBaseData
	{
		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public JewelSpecialLoseData()
		{
			// Same empty override as the draw case; camp_b is reset by the base constructor.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な勝ち文 
	/// </summary>
	[System.Serializable]
	public class JewelSpecialWinData : JewelSpecialBaseData
	{
		/// <summary>
		/// 相手リーグ数
		/// </summary>
		public uint league_b;
		/// <summary>
		/// 戦勝数
		/// </summary>
		public uint wins_b;
		/// <summary>
		/// 相手陣営ボーナス
		/// </summary>
		public uint opponent_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public JewelSpecialWinData()
		{
			// Win data holds league, wins and opponent bonuses, which draw and loss data lack.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			league_b = 0;
			wins_b = 0;
			opponent_b = 0;
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な勝敗文 
	/// </summary>
	[System.Serializable]
	public class RankPtBaseData : BonusPtBaseData
	{
		/// <summary>
		/// 攻撃陣営数
		/// </summary>
		public ushort camp_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public RankPtBaseData()
		{
			// RankPt draw and win data derive from this class; RankPtLoseData derives straight
			// from BonusPtBaseData and has no camp_b.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			camp_b = 0;
		}

	}

	/// <summary>
	/// バトル時にクライアントで必要な引き分け文 
	/// </summary>
	[System.Serializable]
	public class RankPtDrawData : RankPtBaseData
	{
		/// <summary>
		/// 総攻撃段階
		/// </summary>
		public uint cattack_b;
		/// <summary>
		/// ラッキーボーナス
		/// </summary>
		public uint luck_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public RankPtDrawData()
		{
			// Overrides the base reset without calling it; camp_b relies on RankPtBaseData's
			// constructor.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			cattack_b = 0;
			luck_b = 0;
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な負け文 
	/// </summary>
	[System.Serializable]
	public class RankPtLoseData : BonusPtBaseData
	{
		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public RankPtLoseData()
		{
			// Derives from BonusPtBaseData, not RankPtBaseData, so loss data carries no camp_b.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な勝ち文 
	/// </summary>
	[System.Serializable]
	public class RankPtWinData : RankPtBaseData
	{
		/// <summary>
		/// 総攻撃段階
		/// </summary>
		public uint cattack_b;
		/// <summary>
		/// 戦勝数
		/// </summary>
		public uint wins_b;
		/// <summary>
		/// 総ターン数
		/// </summary>
		public uint turn_b;
		/// <summary>
		/// ラッキーボーナス
		/// </summary>
		public uint luck_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public RankPtWinData()
		{
			// Same pattern as draw: the base constructor clears camp_b, this one clears the win
			// bonuses.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			cattack_b = 0;
			wins_b = 0;
			turn_b = 0;
			luck_b = 0;
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な勝敗文 
	/// </summary>
	[System.Serializable]
	public class TitlePtBaseData : BonusPtBaseData
	{
		/// <summary>
		/// 相手リーグ数
		/// </summary>
		public uint league_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public TitlePtBaseData()
		{
			// TitlePt data is keyed by league_b at the base level, unlike the RankPt and
			// JewelSpecial bases, which use camp_b.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			league_b = 0;
		}

	}

	/// <summary>
	/// バトル時にクライアントで必要な引き分け文 
	/// </summary>
	[System.Serializable]
	public class TitlePtDrawData : TitlePtBaseData
	{
		/// <summary>
		/// 総攻撃段階
		/// </summary>
		public uint cattack_b;
		/// <summary>
		/// 相手陣営ボーナス
		/// </summary>
		public uint opponent_b;
		/// <summary>
		/// 攻撃陣営数
		/// </summary>
		public ushort camp_b;
		/// <summary>
		/// ラッキーボーナス
		/// </summary>
		public uint luck_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public TitlePtDrawData()
		{
			// This class declares its own camp_b, unrelated to the camp_b of other hierarchies,
			// and resets it here.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			cattack_b = 0;
			opponent_b = 0;
			camp_b = 0;
			luck_b = 0;
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な負け文 
	/// </summary>
	[System.Serializable]
	public class TitlePtLoseData : TitlePtBaseData
	{
		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public TitlePtLoseData()
		{
			// Only league_b from the base applies; the override adds no fields.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
		}
	}

	/// <summary>
	/// バトル時にクライアントで必要な勝ち文 
	/// </summary>
	[System.Serializable]
	public class TitlePtWinData : TitlePtBaseData
	{
		/// <summary>
		/// 総攻撃段階
		/// </summary>
		public uint cattack_b;
		/// <summary>
		/// 戦勝数
		/// </summary>
		public uint wins_b;
		/// <summary>
		/// 総ターン数
		/// </summary>
		public uint turn_b;
		/// <summary>
		/// 相手陣営ボーナス
		/// </summary>
		public uint opponent_b;
		/// <summary>
		/// 攻撃陣営数
		/// </summary>
		public ushort camp_b;
		/// <summary>
		/// ラッキーボーナス
		/// </summary>
		public uint luck_b;

		/// <summary>
		/// 初期化
		/// </summary>
		/// コンストラクター
		public TitlePtWinData()
		{
			// Has the most bonus fields of any result type; each is zeroed in the override below.
			InitializeInternal();
		}

		/// <summary>
		/// 初期化
		/// </summary>
		protected override void InitializeInternal()
		{
			cattack_b = 0;
			wins_b = 0;
			turn_b = 0;
			opponent_b = 0;
			camp_b = 0;
			luck_b = 0;
		}
	}
}
