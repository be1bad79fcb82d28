namespace PELTELOR.ElreVia.DeviceEditorIOLink.Resources
{
	using System.IO;
	using System.Drawing;
	using System.Reflection;

	/// <summary>
	/// Manages embedded resources.
	/// </summary>
	public static class ResourceManager
	{
		/// <summary>
		/// Gets a stream from the embedded resoruce with the given name.
		/// </summary>
		/// <param name="name">Name of the resource</param>
		/// <returns>Stream of the resource or <c>null</c> if the resoruce doesn't exist</returns>
		public static Stream GetStreamFromResource(string name)
		{
			// Names are relative to the namespace prefix, with folders joined by dots. For
			// example, "Icons.Port.ico" becomes
			// "PELTELOR.ElreVia.DeviceEditorIOLink.Icons.Port.ico". Returns null if nothing
			// matches.
			return Assembly.GetExecutingAssembly().GetManifestResourceStream("PELTELOR.ElreVia.DeviceEditorIOLink." + name);
		}

		/// <summary>
		/// Gets an icon from embedded resources.
		/// </summary>
		/// <param name="name">Name of the resource</param>
		/// <returns>Icon or <c>null</c> if the resource doesn't exist</returns>
		public static Icon GetIconFromResource(string name)
		{
			Stream stm = Assembly.GetExecutingAssembly().GetManifestResourceStream("PELTELOR.ElreVia.DeviceEditorIOLink." + name);
			// A missing resource gives null instead of an exception, so callers must check the
			// result.
			if(stm == null)
			{
				return null;
			}
			else
			{
				return new Icon(stm);
			}
		}

		/// <summary>
		/// Gets an image from embedded resources.
		/// </summary>
		/// <param name="name">Name of the resource</param>
		/// <returns>Image</returns>
		public static Image GetImageFromResource(string name)
		{
			Stream stm = Assembly.GetExecutingAssembly().GetManifestResourceStream("PELTELOR.ElreVia.DeviceEditorIOLink." + name);
			if(stm == null)
			{
				return null;
			}
			else
			{
				// Image.FromStream needs its stream open for the image's lifetime, so the stream
				// is not disposed here.
				return Image.FromStream(stm);
			}
		}
	}
}
