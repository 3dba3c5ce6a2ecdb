/*
 * Argument guards that throw ArgumentException or ArgumentNullException with a uniform message,
 * plus wrappers that run code and hand back any exception through an out parameter instead of
 * throwing. ConvertHelper relies on the generic DoSafe to report conversion failures without
 * interrupting parsing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace DevExpress.Maui.Core.Internal {
	public static class DiagnosticsHelper {
		[DebuggerHidden]
		public static void ThrowWarning(string message) {
			// The thrown WarningException is caught immediately, so it never reaches the caller.
			// The text ends up as, for example, "Value is null. You can skip this exception."
			message = CorrectMessage(message);
			try {
				throw new WarningException($"{message} You can skip this exception.");
			}
			catch { };
		}
		static string CorrectMessage(string message) {
			var lastChar = '.';
			// An empty message becomes "." because LastOrDefault returns the default char, which
			// is not a period.
			if(message.LastOrDefault() != lastChar)
				return message + lastChar;
			return message;
		}
		[DebuggerHidden]
		public static void DoSafe(Action action, out Exception exception) {
			exception = null;
			try {
				action();
			}
			catch(Exception ex) {
				// Any exception type is captured, and exception stays null when the action
				// succeeds.
				exception = ex;
			}
		}
		[DebuggerHidden]
		public static T DoSafe<T>(Func<T> action, out Exception exception) {
			exception = null;
			try {
				return action();
			}
			catch(Exception ex) {
				exception = ex;
			}
			// Reached only after a caught exception, so failure yields default(T), for example
			// null for references or 0 for int.
			return default(T);
		}
		[DebuggerHidden]
		public static void ArgumentNotNull(object value, string name) {
			if(value == null)
				ThrowArgumentNullException(name);
		}
		[DebuggerHidden]
		public static void ArgumentNonNegative(int value, string name) {
			if(value < 0)
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static void ArgumentPositive(int value, string name) {
			if(value <= 0)
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static void ArgumentNonNegative(float value, string name) {
			if(value < 0)
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static void ArgumentPositive(float value, string name) {
			if(value <= 0)
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static void ArgumentNonNegative(double value, string name) {
			if(value < 0)
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static void ArgumentPositive(double value, string name) {
			if(value <= 0)
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static void ArgumentIsNotNullOrEmpty(string value, string name) {
			if(string.IsNullOrEmpty(value))
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static void ArgumentIsInRange<T>(IList<T> list, int index, string name) {
			// Valid indexes run from 0 to Count - 1. For an empty list the upper bound is -1, so
			// every index is rejected.
			ArgumentIsInRange(0, list.Count - 1, index, name);
		}
		[DebuggerHidden]
		public static void ArgumentIsInRange(int minValue, int maxValue, int value, string name) {
			// Both bounds are inclusive.
			if(value < minValue || value > maxValue)
				ThrowArgumentException(name, value);
		}
		[DebuggerHidden]
		public static TValue ArgumentMatchType<TValue>(object value, string name) {
			try {
				// A failed cast is rethrown as ArgumentException with the InvalidCastException as
				// its inner exception.
				return (TValue)value;
			}
			catch(InvalidCastException ex) {
				ThrowArgumentException(name, value, ex);
				// ThrowArgumentException always throws; this line only gives the compiler a
				// terminating path for the catch block.
				throw new InvalidOperationException();
			}
		}
		[DebuggerHidden]
		static void ThrowArgumentException(string propName, object val, Exception innerException = null) {
			// Renders null as "null" and the empty string as "String.Empty" so the message shows
			// which blank value was passed, for example "'-1' is not a valid value for 'index'".
			string valueText = val == string.Empty ? "String.Empty" : val == null ? "null" : val.ToString();
			throw new ArgumentException(string.Format("'{0}' is not a valid value for '{1}'", valueText, propName), innerException);
		}
		[DebuggerHidden]
		static void ThrowArgumentNullException(string propName) {
			throw new ArgumentNullException(propName);
		}
	}
}
