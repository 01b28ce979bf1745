using System;

namespace Extensions.System
{
	public static class GuidExt
	{
		/// <summary>
		/// Reads a Guid from a value that is either a Guid or its text; false when it is none.
		/// </summary>
		public static bool TryParse(object value, out Guid result)
		{
			if (value is Guid)
			{
				result = (Guid)value;
				return true;
			}
			return Guid.TryParse(value as string, out result);
		}
	}
}
