/*
 * Converts raw cell values to plain types, mapping null and DBNull to "", false, 0 or null;
 * GetDBInt and GetDBDecimal also map an empty string to 0.
 */
using System;

namespace DormeVan.Common
{
	/// <summary>
	/// Reads database values: DBNull and null become the type's empty value.
	/// </summary>
	public class GHelper
	{
		public static string GetDBString(object obj)
		{
			return obj == null || obj == DBNull.Value ? "" : obj.ToString();
		}

		public static bool GetDBBool(object obj)
		{
			string s = GetDBString(obj);
			// Only "1" and any casing of "True" count as true; "0", "yes" and "" are false.
			return s == "1" || s.Equals("True", StringComparison.OrdinalIgnoreCase);
		}

		public static int GetDBInt(object obj)
		{
			return obj == null || obj == DBNull.Value || obj.ToString() == "" ? 0 : Convert.ToInt32(obj);
		}

		public static decimal GetDBDecimal(object obj)
		{
			return obj == null || obj == DBNull.Value || obj.ToString() == "" ? 0 : Convert.ToDecimal(obj);
		}

		public static object GetDBDateTime(object obj)
		{
			return obj == null || obj == DBNull.Value || obj.ToString() == "" ? null : (object)Convert.ToDateTime(obj);
		}
	}
}
