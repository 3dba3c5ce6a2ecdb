/*
 * Two-state marker for unique value retrieval; Start is zero.
 */
namespace DevExpress.Maui.Editors.Internal {

	enum GetUniqueValuesStatus {
		Start,
		End
	}
}
