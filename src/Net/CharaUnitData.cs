namespace Net
{
	/// <summary>
	/// Base of the player and character records; a new record comes reset by its InitializeInternal.
	/// </summary>
	[System.Serializable]
	public class CharaUnitData
	{
		#region Constructor
		/// <summary>
		/// The constructor.
		/// </summary>
		public CharaUnitData()
		{
			InitializeInternal();
		}

		/// <summary>
		/// Initialize.
		/// </summary>
		protected virtual void InitializeInternal()
		{
		}
		#endregion
	}
}
