/*
 * Inserts spaces into PascalCase text. The first pattern splits lower-then-upper pairs, and the
 * second splits an acronym from the word that follows it, so getXMLFile becomes get XMLFile and
 * then get XML File.
 */
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
namespace DevExpress.Maui.Core.Internal {
	public static partial class SplitStringHelper {
		static Regex reg1 = SplitPascalCaseString1();
		static Regex reg2 = SplitPascalCaseString2();
		public static string SplitPascalCaseString(string value) {
			if (value == null)
				return string.Empty;
			value = reg1.Replace(value, "$1 $2");
			value = reg2.Replace(value, "$1 $2");
			return value;
		}
		[GeneratedRegex("(\\p{Ll})(\\p{Lu})")]
		private static partial Regex SplitPascalCaseString1();
		[GeneratedRegex("(\\p{Lu}{2})(\\p{Lu}\\p{Ll}{2})")]
		private static partial Regex SplitPascalCaseString2();
	}
}
