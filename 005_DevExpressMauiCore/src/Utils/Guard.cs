using System;

namespace DevExpress.Utils {
	/// <summary>
	/// Marks a member as public API although it sits in an internal namespace.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class DXPublicAttribute : Attribute { }
	public static class Guard {
		public static void ArgumentIsNotNullOrEmpty(string value, string name) {
			if(string.IsNullOrEmpty(value))
				throw new ArgumentException("The string must be neither null nor empty.", name);
		}
		public static void ArgumentNotNull(object value, string name) {
			if(value == null)
				throw new ArgumentNullException(name);
		}
	}
}
