// Stand-in for the installed app package as Android sees it: the built app's folder (manifest,
// Resources/, Assets/) and its generated Resource class, looked up by reflection.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace StandIn
{
	public static class App
	{
		static Assembly assembly;
		static XElement manifest;

		/// <summary>The app's assembly: set by the first activity of the app (or by the host).</summary>
		public static Assembly Assembly {
			get { return assembly; }
			set { if (assembly == null) assembly = value; }
		}

		public static string Dir => assembly != null ? Path.GetDirectoryName (assembly.Location) : AppContext.BaseDirectory;

		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		public static XElement Manifest => manifest ?? (manifest = XElement.Load (Path.Combine (Dir, "Properties", "AndroidManifest.xml")));

		public static string PackageName => (string)Manifest.Attribute ("package");
		public static string VersionName => (string)Manifest.Attribute (android + "versionName");

		static readonly string[][] kinds = {
			new[] { "anim", "Animation" }, new[] { "attr", "Attribute" }, new[] { "bool", "Boolean" }, new[] { "dimen", "Dimension" }
		};

		static Type KindType (string kind)
		{
			var k = kinds.FirstOrDefault (p => p [0] == kind)?[1] ?? char.ToUpperInvariant (kind [0]) + kind.Substring (1);
			return assembly?.GetTypes ().FirstOrDefault (t => t.Name == k && t.DeclaringType?.Name == "Resource");
		}

		/// <summary>Resources.GetIdentifier: the id of Resource.Kind.name, 0 when there is none.</summary>
		public static int Identifier (string name, string kind)
		{
			var f = KindType (kind)?.GetField (name, BindingFlags.Public | BindingFlags.Static);
			return f != null && f.FieldType == typeof (int) ? (int)f.GetValue (null) : 0;
		}

		/// <summary>The name of resource id in kind, or null.</summary>
		public static string Name (int id, string kind)
		{
			return KindType (kind)?.GetFields (BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault (f => f.FieldType == typeof (int) && (int)f.GetValue (null) == id)?.Name;
		}

		/// <summary>The file of a resource id, e.g. Resources/drawable/icon.png; null when missing.</summary>
		public static string ResourceFile (int id, string kind, string ext)
		{
			var name = Name (id, kind);
			var path = name == null ? null : Path.Combine (Dir, "Resources", kind, name + ext);
			return path != null && File.Exists (path) ? path : null;
		}
	}
}
