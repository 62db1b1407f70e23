namespace TalviLio
{
	public static class CurrentVersion
	{
		/// <summary>
		/// Shown beside the title; the updater knows this build as 100.
		/// </summary>
		public const string VERSION_NUMBER = "1.00";
	}
}
