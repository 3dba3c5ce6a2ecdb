/*
 * Declares a two-member enum with explicit values Unique 0, Duplicate 1.
 */
namespace DevExpress.Maui.Core.Internal;
public enum UniqueDuplicateRule {
	Unique = 0,
	Duplicate = 1,
}
