/*
 * Parses filter text into a CriteriaOperator tree by recursive descent over a character index.
 * Each level handles one precedence step and calls the next: Or, then And, then Not, then a single
 * comparison, then primary terms. Parentheses restart the chain at Or. Word skips whitespace and
 * consumes a keyword or sign only when it matches, so a failed alternative leaves the position
 * unchanged. Each ? placeholder becomes an OperandValue, and these are collected in order of
 * appearance and returned alongside the result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.Data.Filtering {
	/// <summary>
	/// Reads the text form that CriteriaOperator.ToString writes: [Property], 'text', numbers, #date#,
	/// True/False/null, ? parameters, = &lt;&gt; &gt; &lt; &gt;= &lt;= Like, Is Null, In (...), Between(a, b),
	/// Contains/StartsWith/EndsWith/IsNullOrEmpty(...), Not, And, Or and parentheses.
	/// </summary>
	public static class CriteriaParser {
		/// <summary>
		/// Null or blank text yields null with no parameters. Text left over after one full
		/// expression raises a FormatException instead of being ignored.
		/// </summary>
		public static CriteriaOperator Parse(string text, out OperandValue[] criteriaParametersList) {
			var reader = new Reader(text ?? string.Empty);
			CriteriaOperator result = null;
			reader.Skip();
			if(!reader.End) {
				result = reader.Or();
				reader.Skip();
				if(!reader.End)
					throw new FormatException("Unexpected text at " + reader.Position + ": " + text);
			}
			criteriaParametersList = reader.Parameters.ToArray();
			return result;
		}

		sealed class Reader {
			readonly string s;
			int i;
			public readonly List<OperandValue> Parameters = new List<OperandValue>();
			public Reader(string s) { this.s = s; }
			public bool End => i >= s.Length;
			public int Position => i;
			public void Skip() { while(i < s.Length && char.IsWhiteSpace(s[i])) i++; }
			bool Word(string w) {
				Skip();
				// Keywords match in any case, so and, AND and And are the same.
				if(string.Compare(s, i, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
				int end = i + w.Length;
				// A word ending in a letter must not run into a letter, digit or underscore, so
				// Notes is not read as Not and Order is not read as Or. Signs such as >= need no
				// such boundary.
				if(char.IsLetter(w[^1]) && end < s.Length && (char.IsLetterOrDigit(s[end]) || s[end] == '_')) return false;
				i = end;
				return true;
			}
			void Expect(string w) {
				if(!Word(w)) throw new FormatException("'" + w + "' expected at " + i + ": " + s);
			}
			public CriteriaOperator Or() {
				var list = new List<CriteriaOperator> { And() };
				while(Word("Or") || Word("||")) list.Add(And());
				return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.Or, list);
			}
			CriteriaOperator And() {
				var list = new List<CriteriaOperator> { Not() };
				while(Word("And") || Word("&&")) list.Add(Not());
				return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.And, list);
			}
			CriteriaOperator Not() {
				if(Word("Not") || Word("!")) return new UnaryOperator(UnaryOperatorType.Not, Not());
				return Comparison();
			}
			/// <summary>
			/// Signs are tried in this order, so two-character signs come before their
			/// one-character prefixes: &gt;= is never read as &gt; followed by =, and == is never
			/// read as = twice.
			/// </summary>
			static readonly (string sign, BinaryOperatorType type)[] Signs = {
				("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual), (">=", BinaryOperatorType.GreaterOrEqual),
				("<=", BinaryOperatorType.LessOrEqual), ("==", BinaryOperatorType.Equal), ("=", BinaryOperatorType.Equal),
				(">", BinaryOperatorType.Greater), ("<", BinaryOperatorType.Less), ("Like", BinaryOperatorType.Like)
			};
			/// <summary>
			/// At most one comparison is read per level: after 1 = 1 the parser returns, so 1 = 1 =
			/// 1 leaves text over and Parse fails.
			/// </summary>
			CriteriaOperator Comparison() {
				var left = Primary();
				foreach(var (sign, type) in Signs)
					if(Word(sign)) return new BinaryOperator(left, Primary(), type);
				if(Word("Is")) {
					// Is Not Null becomes Not wrapped around IsNull, which prints back as Not [A]
					// Is Null and parses to the same tree.
					bool not = Word("Not");
					Expect("Null");
					var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
					return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
				}
				if(Word("In")) {
					Expect("(");
					var items = new List<CriteriaOperator>();
					// An empty list, In (), is allowed and gives an InOperator that never matches.
					if(!Word(")")) {
						do items.Add(Primary()); while(Word(","));
						Expect(")");
					}
					return new InOperator(left, items);
				}
				if(Word("Between")) {
					Expect("(");
					var begin = Primary();
					Expect(",");
					var end = Primary();
					Expect(")");
					return new BetweenOperator(left, begin, end);
				}
				return left;
			}
			CriteriaOperator Primary() {
				Skip();
				if(End) throw new FormatException("Unexpected end: " + s);
				char c = s[i];
				// A parenthesised sub-expression starts again at the lowest precedence.
				if(c == '(') { i++; var inner = Or(); Expect(")"); return inner; }
				if(c == '[') {
					int close = s.IndexOf(']', i);
					if(close < 0) throw new FormatException("']' expected: " + s);
					// Everything up to the first ] is the name, spaces included, so [Unit Price]
					// is one property.
					var name = s.Substring(i + 1, close - i - 1);
					i = close + 1;
					return new OperandProperty(name);
				}
				if(c == '\'') return new OperandValue(ReadString());
				if(c == '#') {
					int close = s.IndexOf('#', i + 1);
					var date = DateTime.Parse(s.Substring(i + 1, close - i - 1), CultureInfo.InvariantCulture);
					i = close + 1;
					return new OperandValue(date);
				}
				// Every ? is its own OperandValue(null), added to Parameters in the order it is
				// met.
				if(c == '?') { i++; var p = new OperandValue(null); Parameters.Add(p); return p; }
				if(c == '-' || char.IsDigit(c)) return new OperandValue(ReadNumber());
				int start = i;
				while(i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
				string word = s.Substring(start, i - start);
				if(word.Length == 0) throw new FormatException("Unexpected '" + c + "' at " + start + ": " + s);
				if(word.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
				if(word.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
				if(word.Equals("null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
				// A known function name counts as a call only when ( follows it; the arguments are
				// full expressions parsed from Or.
				if(Enum.TryParse(word, true, out FunctionOperatorType fn) && Word("(")) {
					var args = new List<CriteriaOperator>();
					if(!Word(")")) {
						do args.Add(Or()); while(Word(","));
						Expect(")");
					}
					return new FunctionOperator(fn, args);
				}
				// Any other bare word is a property name, so Name = 'x' reads like [Name] = 'x'.
				return new OperandProperty(word);
			}
			string ReadString() {
				var sb = new System.Text.StringBuilder();
				i++;
				while(true) {
					if(End) throw new FormatException("Unclosed string: " + s);
					if(s[i] == '\'') {
						// Two quotes in a row stand for one quote in the text, mirroring how
						// OperandValue prints strings.
						if(i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
						i++;
						return sb.ToString();
					}
					sb.Append(s[i++]);
				}
			}
			object ReadNumber() {
				int start = i;
				if(s[i] == '-') i++;
				while(i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
				string n = s.Substring(start, i - start);
				if(n.Contains('.')) return double.Parse(n, CultureInfo.InvariantCulture);
				// A number with a dot is a double; otherwise it is an int when it fits and a
				// decimal when it does not. So 42 gives an int, 3000000000 a decimal and 1.5 a
				// double.
				return long.TryParse(n, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l) && l >= int.MinValue && l <= int.MaxValue ? (int)l : (object)decimal.Parse(n, CultureInfo.InvariantCulture);
			}
		}
	}
}
