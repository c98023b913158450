// Stand-in for xBrainLab.Security.Cryptography.MD5 (xBrainLab's portable MD5): the hex MD5 of a UTF-8 string,
// handing on to System.Security.Cryptography.
using System.Text;

namespace xBrainLab.Security.Cryptography
{
	public static class MD5
	{
		/// <summary>Lower-case hex, e.g. "abc" gives "900150983cd24fb0d6963f7d28e17f72".</summary>
		public static string GetHashString(string input)
		{
			var hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(input));
			var sb = new StringBuilder(hash.Length * 2);
			foreach (var b in hash)
				sb.Append(b.ToString("x2"));
			return sb.ToString();
		}
	}
}
