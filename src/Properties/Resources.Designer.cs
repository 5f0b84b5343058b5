namespace valbefen.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// The register arrows of the channel panels, from Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("valbefen.Properties.Resources", typeof(Resources).Assembly);

				return resourceMan;
			}
		}

		internal static Bitmap writeAV
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("writeAV");
			}
		}

		internal static Bitmap writeBV
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("writeBV");
			}
		}

		internal static Bitmap readAV
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("readAV");
			}
		}

		internal static Bitmap readBV
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("readBV");
			}
		}
	}
}
