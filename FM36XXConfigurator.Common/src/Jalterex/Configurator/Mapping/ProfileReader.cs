using System;
using System.Data;
using System.IO;
using System.Xml;

namespace Jalterex.Configurator.Mapping
{
	/// <summary>
	/// Reads a profile saved as DataSet XML.
	/// </summary>
	public class ProfileReader<T> : IDisposable
		where T : DataSet, IProfile, new()
	{
		/// <summary>
		/// The profile read by the last successful ReadFile; null before.
		/// </summary>
		public T Profile { get; private set; }

		public ProfileReaderResult ReadFile(string path)
		{
			if (!File.Exists(path))
			{
				return ProfileReaderResult.FileNotFound;
			}

			var profile = new T();
			try
			{
				profile.ReadXml(path, XmlReadMode.IgnoreSchema);
			}
			catch (XmlException)
			{
				return ProfileReaderResult.InvalidFormat;
			}
			catch (ConstraintException)
			{
				return ProfileReaderResult.InvalidFormat;
			}
			catch (FormatException)
			{
				return ProfileReaderResult.InvalidFormat;
			}

			// A file of another kind reads without error but brings no rows of the profile.
			if (!profile.HasData)
			{
				return ProfileReaderResult.InvalidFormat;
			}

			Profile = profile;
			return ProfileReaderResult.Ok;
		}

		public void Dispose()
		{
			if (Profile != null)
			{
				Profile.Dispose();
				Profile = null;
			}
		}
	}
}
