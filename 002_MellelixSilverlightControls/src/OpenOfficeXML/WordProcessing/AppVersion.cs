/*
 * Parses and formats a major.minor application version number.
 */
using System;

namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
	public class AppVersion
	{
		int major;
		int minor;

		public AppVersion() : this(1, 0)
		{
		}

		public AppVersion(string appVersion)
		{
			// Without a dot, dot is -1 and the whole string is the major part; unparsable parts
			// fall back to 1 and 0, so "abc" gives 1.0.
			int dot = appVersion.IndexOf(".");
			if (!int.TryParse(appVersion.Substring(0, dot == -1 ? appVersion.Length : dot), out major))
				major = 1;
			minor = 0;
			if (dot > -1)
				int.TryParse(appVersion.Substring(dot + 1), out minor);
		}

		public AppVersion(int major, int minor)
		{
			this.major = major;
			this.minor = minor;
		}

		public override string ToString()
		{
			// Zero-pads both parts, so major 14 and minor 2 become "14.0002".
			return string.Format("{0:00}.{1:0000}", major, minor);
		}

		public int Major
		{
			get
			{
				return major;
			}
			set
			{
				// Keeps major within the two digits that ToString pads to.
				if (value > 99) throw new ArgumentOutOfRangeException("Major version number must be less than 100");
				major = value;
			}
		}

		public int Minor
		{
			get
			{
				return minor;
			}
			set
			{
				if (value > 9999) throw new ArgumentOutOfRangeException("Minor version number must be less than 10000");
				minor = value;
			}
		}
	}
}
