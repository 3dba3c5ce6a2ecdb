/*
 * Keeps a filter string and its parsed CriteriaOperator in step: setting either one rewrites the
 * other and then invokes the callback. Each lock flag stops the rewritten property from converting
 * back again, so a single outside change invokes onFilterChanged only once.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal; 
public class DXFilterStringConnector {
	string filterString;
	CriteriaOperator filterExpression;
	bool lockFilterStringChanged;
	bool lockFilterExpressionChanged;
	readonly Action onFilterChanged;
	public string FilterString {
		get => filterString;
		set => SetPropertyHelper.Set(ref filterString, value, OnFilterStringChanged);
	}
	public CriteriaOperator FilterExpression {
		get => filterExpression;
		set => SetPropertyHelper.Set(ref filterExpression, value, OnFilterExpressionChanged);
	}
	public DXFilterStringConnector(Action onFilterChanged) {
		this.onFilterChanged = onFilterChanged;
	}
	void OnFilterStringChanged() {
		if(lockFilterStringChanged) {
			return;
		}
		lockFilterExpressionChanged = true;
		try {
			// The list returned through the out parameter is discarded.
			FilterExpression = CriteriaParser.Parse(FilterString, out var list);
		} finally {
			lockFilterExpressionChanged = false;
		}
		onFilterChanged();
	}
	void OnFilterExpressionChanged(CriteriaOperator oldValue, CriteriaOperator newValue) {
		if(lockFilterExpressionChanged) {
			return;
		}
		lockFilterStringChanged = true;
		try {
			// The static Equals call handles a null expression, which becomes an empty string
			// rather than a ToString call on null.
			FilterString = Equals(FilterExpression, null) ? string.Empty : FilterExpression.ToString();
		} finally {
			lockFilterStringChanged = false;
		}
		onFilterChanged();
	}
}
