/*
 * Holds program-wide values (name, version, install folder, minimum versions) and the lenient
 * converters used across the client to read database and control values. Null and DBNull become 0,
 * empty string or false, and unreadable input also ends as 0 or false instead of throwing.
 * Konv_int and Konv_bool build on Konv_double.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace fs12_kliens
{
	/// <summary>
	/// A program általános adatai és a típuskonverziók.
	/// </summary>
	public class Altalanos
	{
		public static string PrgNev = "FIR-STAT 2012 kliens (fs12_kliens)";
		public static string PrgVer = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		/// <summary>
		/// Trailing slashes and backslashes are trimmed, so the value never ends with a separator.
		/// </summary>
		public static string PrgHely = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
		public static string min_alk_ver = "12.0.0.0";
		public static string min_wtb_ver = "12.0.0";

		public static int Konv_int(object ertek)
		{
			double d = Konv_double(ertek);
			// Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
			return (int)Math.Round(d);
		}

		public static long Konv_Int64(object ertek)
		{
			long l;
			return long.TryParse(Konv_string(ertek).Trim(), out l) ? l : 0;
		}

		public static double Konv_double(object ertek)
		{
			if (ertek == null || ertek == DBNull.Value) return 0;
			if (ertek is bool) return (bool)ertek ? 1 : 0;
			if (ertek is IConvertible && !(ertek is string)) return Convert.ToDouble(ertek);
			double d;
			// A decimal comma becomes a point and parsing uses the invariant culture, so "3,7"
			// reads as 3.7 on any locale; text that does not parse gives 0.
			string s = ertek.ToString().Trim().Replace(',', '.');
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
		}

		public static string Konv_string(object ertek)
		{
			return (ertek == null || ertek == DBNull.Value) ? string.Empty : ertek.ToString();
		}

		public static bool Konv_bool(object ertek)
		{
			if (ertek == null || ertek == DBNull.Value) return false;
			if (ertek is bool) return (bool)ertek;
			bool b;
			// Text other than true/false falls back to the number rule, so "1" is true and "0" or
			// unreadable text is false.
			if (bool.TryParse(ertek.ToString(), out b)) return b;
			return Konv_int(ertek) != 0;
		}

		public static string Konv_int_ToString(object ertek)
		{
			return Konv_int(ertek).ToString();
		}
	}
}
