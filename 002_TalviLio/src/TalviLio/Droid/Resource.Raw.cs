#pragma warning disable 1591

namespace TalviLio.Droid
{
	public partial class Resource
	{
		public partial class Raw
		{
			// aapt resource value: 0x7f110000
			public const int Alert1 = 2131820544;

			// aapt resource value: 0x7f110001
			public const int BadScan = 2131820545;

			// aapt resource value: 0x7f110002
			public const int Warning = 2131820546;

			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Raw()
			{
			}
		}
	}
}
#pragma warning restore 1591
