namespace Net
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;

	/// <summary>
	/// Reads the fields of a decoded server reply.
	/// </summary>
	public class HttpConnect
	{
		/// <summary>
		/// Returns the value under key converted to T (a JSON decoder's long becomes the ushort or
		/// uint field, a date string the DateTime), or default(T) where d is null or lacks the key.
		/// </summary>
		public static T DeserializeObjectToKeyword<T>(Dictionary<string, object> d, string key)
		{
			object value;
			if (d == null || !d.TryGetValue(key, out value))
			{
				return default(T);
			}
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}
	}
}
