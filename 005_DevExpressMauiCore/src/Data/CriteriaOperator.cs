/*
 * Models filter conditions as a tree of CriteriaOperator nodes that can evaluate themselves
 * against a row, print themselves as text and report the property names they read. There are two
 * kinds of leaf: OperandProperty asks the caller's getValue callback for a value, and OperandValue
 * holds a constant. The other nodes combine their children and share Criteria.Compare and
 * Criteria.Like for null-aware comparison. Evaluate returns an object, and Fit treats only a
 * boolean true as a match. The static And/Or helpers and the &, | and ! operators skip nulls and
 * flatten groups, so a null criteria means no condition. Extension methods split an And filter by
 * property and map simple shapes onto caller-supplied results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Data.Filtering {
	public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
	public enum UnaryOperatorType { Not, IsNull, Minus, Plus, BitwiseNot }
	public enum GroupOperatorType { And, Or }
	public enum FunctionOperatorType { Contains, StartsWith, EndsWith, IsNullOrEmpty, Custom }

	/// <summary>
	/// A filter expression tree. Its text form ([Name] = 'x' And [Age] > 3) is what CriteriaParser reads back.
	/// </summary>
	public abstract class CriteriaOperator {
		/// <summary>
		/// Any ? parameters found are dropped here; CriteriaParser.Parse returns them through its
		/// out argument.
		/// </summary>
		public static CriteriaOperator Parse(string text) => CriteriaParser.Parse(text, out _);
		/// <summary>
		/// Nulls are skipped; one operand is returned as is, none gives null.
		/// </summary>
		public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) => GroupOperator.Combine(GroupOperatorType.And, operands);
		public static CriteriaOperator And(params CriteriaOperator[] operands) => And((IEnumerable<CriteriaOperator>)operands);
		public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);
		public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) => And(left, right);
		public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right) => Or(new[] { left, right });
		/// <summary>
		/// Negating null gives null, so "no condition" stays unchanged instead of becoming a Not
		/// node.
		/// </summary>
		public static CriteriaOperator operator !(CriteriaOperator operand) => operand is null ? null : new UnaryOperator(UnaryOperatorType.Not, operand);
		internal abstract void CollectProperties(ISet<string> names);
		internal abstract object Evaluate(Func<string, object> getValue);
		internal abstract string ToText(bool nested);
		public override string ToString() => ToText(false);
		/// <summary>
		/// Two operators are equal when they have the same concrete type and print the same text,
		/// so a hand-built [A] = 1 equals the parsed one. GetHashCode hashes that same text to stay
		/// consistent with this.
		/// </summary>
		public override bool Equals(object obj) => obj is CriteriaOperator c && c.GetType() == GetType() && c.ToString() == ToString();
		public override int GetHashCode() => ToString().GetHashCode();
		/// <summary>
		/// Only a boolean true counts; null, false or a non-boolean result, such as a Custom
		/// function's null, is not a match.
		/// </summary>
		public bool Fit(Func<string, object> getValue) => Evaluate(getValue) is true;
	}
	public class OperandProperty : CriteriaOperator {
		public string PropertyName { get; }
		public OperandProperty(string propertyName) { PropertyName = propertyName; }
		internal override void CollectProperties(ISet<string> names) => names.Add(PropertyName);
		internal override object Evaluate(Func<string, object> getValue) => getValue(PropertyName);
		internal override string ToText(bool nested) => "[" + PropertyName + "]";
	}
	public class OperandValue : CriteriaOperator {
		public object Value { get; }
		public OperandValue(object value) { Value = value; }
		internal override void CollectProperties(ISet<string> names) { }
		internal override object Evaluate(Func<string, object> getValue) => Value;
		/// <summary>
		/// Writes literals so that CriteriaParser can read them back. Quotes inside a string are
		/// doubled, so it's becomes 'it''s'. Enums become their integer value, and numbers use the
		/// invariant culture, so 1.5 stays 1.5 under any locale.
		/// </summary>
		internal override string ToText(bool nested) => Value switch {
			null => "null",
			string s => "'" + s.Replace("'", "''") + "'",
			bool b => b ? "True" : "False",
			DateTime d => "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#",
			Enum e => Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture),
			IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
			_ => "'" + Value + "'"
		};
	}
	public class BinaryOperator : CriteriaOperator {
		public CriteriaOperator LeftOperand { get; }
		public CriteriaOperator RightOperand { get; }
		public BinaryOperatorType OperatorType { get; }
		public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) {
			LeftOperand = left; RightOperand = right; OperatorType = type;
		}
		public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
			: this(new OperandProperty(propertyName), new OperandValue(value), type) { }
		internal override void CollectProperties(ISet<string> names) { LeftOperand.CollectProperties(names); RightOperand.CollectProperties(names); }
		internal override object Evaluate(Func<string, object> getValue) {
			object l = LeftOperand.Evaluate(getValue), r = RightOperand.Evaluate(getValue);
			// Like converts both sides to strings and gives false if either side is null.
			if(OperatorType == BinaryOperatorType.Like)
				return l != null && r != null && Criteria.Like(l.ToString(), r.ToString());
			// Compare returns null for values it cannot order, such as null against 5. The lifted
			// comparisons then give false for every operator except NotEqual, which gives true.
			int? c = Criteria.Compare(l, r);
			return OperatorType switch {
				BinaryOperatorType.Equal => c == 0,
				BinaryOperatorType.NotEqual => c != 0,
				BinaryOperatorType.Greater => c > 0,
				BinaryOperatorType.Less => c < 0,
				BinaryOperatorType.GreaterOrEqual => c >= 0,
				_ => c <= 0
			};
		}
		/// <summary>
		/// Indexed by the BinaryOperatorType value, so this order must stay in step with that enum.
		/// </summary>
		static readonly string[] Signs = { "=", "<>", ">", "<", "<=", ">=", "Like" };
		internal override string ToText(bool nested) => LeftOperand.ToText(true) + " " + Signs[(int)OperatorType] + " " + RightOperand.ToText(true);
	}
	public class UnaryOperator : CriteriaOperator {
		public CriteriaOperator Operand { get; }
		public UnaryOperatorType OperatorType { get; }
		public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
		public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }
		internal override void CollectProperties(ISet<string> names) => Operand.CollectProperties(names);
		internal override object Evaluate(Func<string, object> getValue) {
			object v = Operand.Evaluate(getValue);
			return OperatorType switch {
				UnaryOperatorType.Not => !(v is true),
				UnaryOperatorType.IsNull => v == null || v == DBNull.Value,
				UnaryOperatorType.Minus => v == null ? null : -Convert.ToDecimal(v, CultureInfo.InvariantCulture),
				_ => v
			};
		}
		internal override string ToText(bool nested) => OperatorType switch {
			UnaryOperatorType.Not => "Not " + Operand.ToText(true),
			UnaryOperatorType.IsNull => Operand.ToText(true) + " Is Null",
			UnaryOperatorType.Minus => "-" + Operand.ToText(true),
			_ => Operand.ToText(true)
		};
	}
	public class GroupOperator : CriteriaOperator {
		public GroupOperatorType OperatorType { get; }
		public IList<CriteriaOperator> Operands { get; }
		public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) { OperatorType = type; Operands = operands.ToList(); }
		/// <summary>
		/// Nulls are dropped, and operands that are groups of the same type are spliced in, so
		/// And(a, And(b, c), null) becomes a single And of a, b and c. An Or inside an And stays
		/// nested. No operands give null, and one operand is returned as is.
		/// </summary>
		internal static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) {
			var list = new List<CriteriaOperator>();
			foreach(var op in operands ?? Enumerable.Empty<CriteriaOperator>()) {
				if(op is null) continue;
				if(op is GroupOperator g && g.OperatorType == type) list.AddRange(g.Operands);
				else list.Add(op);
			}
			return list.Count == 0 ? null : list.Count == 1 ? list[0] : new GroupOperator(type, list);
		}
		internal override void CollectProperties(ISet<string> names) { foreach(var o in Operands) o.CollectProperties(names); }
		/// <summary>
		/// All and Any stop at the first operand that decides the result; an empty And evaluates to
		/// true and an empty Or to false.
		/// </summary>
		internal override object Evaluate(Func<string, object> getValue) => OperatorType == GroupOperatorType.And
			? Operands.All(o => o.Evaluate(getValue) is true) : Operands.Any(o => o.Evaluate(getValue) is true);
		internal override string ToText(bool nested) {
			string s = string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => o.ToText(true)));
			// Nested groups are parenthesised so that an Or inside an And reads back with the same
			// grouping.
			return nested ? "(" + s + ")" : s;
		}
	}
	public class InOperator : CriteriaOperator {
		public CriteriaOperator LeftOperand { get; }
		public IList<CriteriaOperator> Operands { get; }
		public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands) { LeftOperand = left; Operands = operands.ToList(); }
		public InOperator(string propertyName, IEnumerable<object> values) : this(new OperandProperty(propertyName), values.Select(v => (CriteriaOperator)new OperandValue(v))) { }
		/// <summary>
		/// Only the left operand is searched for property names, so SplitByColumnNames files [A] In
		/// (...) under A.
		/// </summary>
		internal override void CollectProperties(ISet<string> names) => LeftOperand.CollectProperties(names);
		internal override object Evaluate(Func<string, object> getValue) {
			object l = LeftOperand.Evaluate(getValue);
			// True when any listed value compares equal to the left value. An empty list gives
			// false, and a null left value matches only a null entry.
			return Operands.Any(o => Criteria.Compare(l, o.Evaluate(getValue)) == 0);
		}
		internal override string ToText(bool nested) => LeftOperand.ToText(true) + " In (" + string.Join(", ", Operands.Select(o => o.ToText(true))) + ")";
	}
	public class BetweenOperator : CriteriaOperator {
		public CriteriaOperator TestExpression { get; }
		public CriteriaOperator BeginExpression { get; }
		public CriteriaOperator EndExpression { get; }
		public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
		public BetweenOperator(string propertyName, object begin, object end) : this(new OperandProperty(propertyName), new OperandValue(begin), new OperandValue(end)) { }
		/// <summary>
		/// Only the tested expression's property names are collected, as with InOperator.
		/// </summary>
		internal override void CollectProperties(ISet<string> names) => TestExpression.CollectProperties(names);
		internal override object Evaluate(Func<string, object> getValue) {
			object v = TestExpression.Evaluate(getValue);
			// Inclusive at both ends, so 5 Between(1, 5) is true. A comparison that Compare cannot
			// order, such as null against a number, makes the result false.
			return Criteria.Compare(v, BeginExpression.Evaluate(getValue)) >= 0 && Criteria.Compare(v, EndExpression.Evaluate(getValue)) <= 0;
		}
		internal override string ToText(bool nested) => TestExpression.ToText(true) + " Between(" + BeginExpression.ToText(true) + ", " + EndExpression.ToText(true) + ")";
	}
	public class FunctionOperator : CriteriaOperator {
		public FunctionOperatorType OperatorType { get; }
		public IList<CriteriaOperator> Operands { get; }
		public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands.ToList(); }
		public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands) : this(type, operands.ToArray()) { }
		internal override void CollectProperties(ISet<string> names) { foreach(var o in Operands) o.CollectProperties(names); }
		internal override object Evaluate(Func<string, object> getValue) {
			// Every operand is turned into a string first, so a number is matched by its text.
			// Contains, StartsWith and EndsWith read the first two arguments and ignore case under
			// the current culture.
			var args = Operands.Select(o => o.Evaluate(getValue)?.ToString()).ToArray();
			return OperatorType switch {
				FunctionOperatorType.Contains => args[0] != null && args[1] != null && args[0].Contains(args[1], StringComparison.CurrentCultureIgnoreCase),
				FunctionOperatorType.StartsWith => args[0] != null && args[1] != null && args[0].StartsWith(args[1], StringComparison.CurrentCultureIgnoreCase),
				FunctionOperatorType.EndsWith => args[0] != null && args[1] != null && args[0].EndsWith(args[1], StringComparison.CurrentCultureIgnoreCase),
				FunctionOperatorType.IsNullOrEmpty => string.IsNullOrEmpty(args[0]),
				_ => null
			};
		}
		/// <summary>
		/// The enum name is written as the function name, as in Contains([Name], 'a'), which the
		/// parser maps back through Enum.TryParse.
		/// </summary>
		internal override string ToText(bool nested) => OperatorType + "(" + string.Join(", ", Operands.Select(o => o.ToText(true))) + ")";
	}
	/// <summary>
	/// Value comparison and Like matching shared by the operators.
	/// </summary>
	static class Criteria {
		/// <summary>
		/// DBNull counts as null: two nulls are equal (0), and one null gives null (unordered).
		/// Enums compare as integers. Convertible non-string values of differing types go through
		/// decimal, so int 3 against double 3.5 gives a negative result; if that conversion fails,
		/// the later steps are tried. A string against a non-string compares text, so '10' against
		/// 9 compares "10" with "9". Otherwise the left value's IComparable decides, and values
		/// that cannot be compared give 0 when Equals holds and null when it does not.
		/// </summary>
		public static int? Compare(object l, object r) {
			if(l == DBNull.Value) l = null;
			if(r == DBNull.Value) r = null;
			if(l == null || r == null)
				return l == null && r == null ? 0 : null;
			if(l is Enum) l = Convert.ToInt64(l);
			if(r is Enum) r = Convert.ToInt64(r);
			if(l.GetType() != r.GetType() && l is IConvertible && r is IConvertible && !(l is string) && !(r is string)) {
				try {
					return Convert.ToDecimal(l, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(r, CultureInfo.InvariantCulture));
				} catch(Exception e) when(e is InvalidCastException || e is FormatException || e is OverflowException) {
				}
			}
			if(l.GetType() != r.GetType() && l is string ^ r is string)
				return string.Compare(l.ToString(), r.ToString(), StringComparison.CurrentCulture);
			if(l is IComparable c)
				return c.CompareTo(r);
			return Equals(l, r) ? 0 : null;
		}
		public static bool Like(string value, string pattern) {
			// % becomes any run of characters and _ any single character. Regex.Escape leaves both
			// untouched, so the replacements still see them, and the pattern is anchored at both
			// ends. 'A%' matches 'apple', since case is ignored and . also matches newlines.
			string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
			return System.Text.RegularExpressions.Regex.IsMatch(value, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
		}
	}
	public static class CriteriaOperatorExtensions {
		/// <summary>
		/// Splits a filter's top-level And into the parts that name one property (by property, ANDed
		/// when several name the same one) and the rest, combined as Item1.
		/// </summary>
		public static Tuple<CriteriaOperator, Dictionary<string, CriteriaOperator>> SplitByColumnNames(this CriteriaOperator filter) {
			var byColumn = new Dictionary<string, CriteriaOperator>();
			var rest = new List<CriteriaOperator>();
			// A top-level And is split into its operands, any other filter is a single part, and
			// null gives no parts.
			var parts = filter is GroupOperator g && g.OperatorType == GroupOperatorType.And ? g.Operands : filter is null ? new CriteriaOperator[0] : new[] { filter };
			foreach(var part in parts) {
				var names = new HashSet<string>();
				part.CollectProperties(names);
				// A part that reads exactly one property goes under that name; parts that read
				// several properties, or none, go to the rest. With [A] > 1 And [B] = 2 And [A] <
				// 5 And [A] = [B], A maps to [A] > 1 And [A] < 5, B maps to [B] = 2, and [A] = [B]
				// stays in the rest.
				if(names.Count == 1) {
					string name = names.First();
					byColumn[name] = byColumn.TryGetValue(name, out var existing) ? existing & part : part;
				} else
					rest.Add(part);
			}
			// Item1 is null when every part was filed by property, because And of nothing gives
			// null.
			return Tuple.Create(CriteriaOperator.And(rest), byColumn);
		}
		/// <summary>
		/// Maps a simple filter on one property to a value: each known shape goes to its mapper, Not
		/// maps its operand first, and a shape without a mapper goes to the fallback. A null filter
		/// gives the null mapper's result, or default.
		/// </summary>
		public static T Map<T>(this CriteriaOperator filter, BinaryOperatorMapper<T> binary, InOperatorMapper<T> maperAnyOf, BetweenOperatorMapper<T> maperBetween,
			FunctionOperatorMapper<T> maperContains, FunctionOperatorMapper<T> mapperEndWith, UnaryOperatorMapper<T> mapperIsNull, FunctionOperatorMapper<T> mapperLike,
			NotOperatorMapper<T> not, FallbackMapper<T> fallback, GroupOperatorMapper<T> group = null, NullMapper<T> nullMapper = null) {
			T Fallback() => fallback != null ? fallback(filter) : default;
			T Map(CriteriaOperator f) => f.Map(binary, maperAnyOf, maperBetween, maperContains, mapperEndWith, mapperIsNull, mapperLike, not, fallback, group, nullMapper);
			// Cases are tried in order, and each shape below matches only with the property on the
			// left and constant values on the right. [A] = [B] or 5 = [A] therefore falls through
			// to the fallback.
			switch(filter) {
				case null:
					return nullMapper != null ? nullMapper() : default;
				case BinaryOperator b when b.LeftOperand is OperandProperty p && b.RightOperand is OperandValue v:
					// Like goes to mapperLike, tagged Custom, when one is given; otherwise it
					// reaches the binary mapper like any other comparison.
					if(b.OperatorType == BinaryOperatorType.Like && mapperLike != null)
						return mapperLike(p.PropertyName, new[] { v.Value }, FunctionOperatorType.Custom);
					return binary != null ? binary(p.PropertyName, v.Value, b.OperatorType) : Fallback();
				case UnaryOperator u when u.OperatorType == UnaryOperatorType.Not:
					// Not is mapped inside-out: the operand goes through the same mappers first,
					// and the not mapper receives that result.
					return not != null ? not(Map(u.Operand)) : Fallback();
				case UnaryOperator u when u.Operand is OperandProperty p:
					// Any other unary operator over a bare property, IsNull and Minus alike, goes
					// to mapperIsNull together with its operator type.
					return mapperIsNull != null ? mapperIsNull(p.PropertyName, u.OperatorType) : Fallback();
				case InOperator i when i.LeftOperand is OperandProperty p && i.Operands.All(o => o is OperandValue):
					return maperAnyOf != null ? maperAnyOf(p.PropertyName, i.Operands.Select(o => ((OperandValue)o).Value).ToArray()) : Fallback();
				case BetweenOperator bw when bw.TestExpression is OperandProperty p && bw.BeginExpression is OperandValue v1 && bw.EndExpression is OperandValue v2:
					return maperBetween != null ? maperBetween(p.PropertyName, v1.Value, v2.Value) : Fallback();
				case FunctionOperator fn when fn.Operands.Count > 0 && fn.Operands[0] is OperandProperty p && fn.Operands.Skip(1).All(o => o is OperandValue): {
					// Contains and StartsWith share one mapper, which tells them apart by the type
					// it is passed. IsNullOrEmpty and Custom have no mapper here and fall back.
					var mapper = fn.OperatorType switch {
						FunctionOperatorType.Contains or FunctionOperatorType.StartsWith => maperContains,
						FunctionOperatorType.EndsWith => mapperEndWith,
						_ => null
					};
					return mapper != null ? mapper(p.PropertyName, fn.Operands.Skip(1).Select(o => ((OperandValue)o).Value).ToArray(), fn.OperatorType) : Fallback();
				}
				// Groups are mapped only when a group mapper is given, with each operand going
				// through the full mapping; otherwise the whole group falls back.
				case GroupOperator g when group != null:
					return group(g.Operands.Select(Map).ToArray());
				default:
					return Fallback();
			}
		}
	}
}
namespace DevExpress.Data.Filtering.Helpers {
	public static class CriteriaTransformExtensions {
		/// <summary>
		/// Picks one of two conversions: the first when the filter is a group meeting the condition.
		/// </summary>
		public static TResult Transform<TResult>(this CriteriaOperator filter, Func<GroupOperator, bool> condition, Func<GroupOperator, TResult> ifGroup, Func<CriteriaOperator, TResult> otherwise) {
			// condition is called only for a GroupOperator; everything else, null included, goes
			// to otherwise.
			return filter is GroupOperator g && condition(g) ? ifGroup(g) : otherwise(filter);
		}
	}
}
