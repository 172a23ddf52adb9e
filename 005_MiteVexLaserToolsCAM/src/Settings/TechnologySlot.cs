namespace MiteVex.LaserTools.CAM.Settings
{
	/// <summary>
	/// A CUTTING slot of an operation with its key, display name and
	/// activation state.
	/// </summary>
	public class TechnologySlot
	{
		/// <summary>
		/// Key and DisplayName are fixed after construction; only Active can change.
		/// </summary>
		public TechnologySlot(string key, string displayName, bool active = true)
		{
			Key = key;
			DisplayName = displayName;
			Active = active;
		}

		public string Key { get; private set; }

		public string DisplayName { get; private set; }

		public bool Active { get; set; }
	}
}
