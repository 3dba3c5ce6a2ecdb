/*
 * Flag sets that list which filter operators a filter UI may offer, grouped by operator kind:
 * unary, binary, between, any-of, group, custom date, date-time and data analysis. Each flags enum
 * gives one bit per operator, None as 0 and All as the union, so sets combine with | and are
 * tested with & or HasFlag. ConditionRule is a plain enum holding a single rule.
 */
using System;

namespace DevExpress.Maui.Core.Internal {

    /// <summary>
    /// Bits 1, 2, 4 and 8, so All is 15; a test such as (value &amp; IsNull) != 0 checks one
    /// operator.
    /// </summary>
    [Flags]
    public enum AllowedUnaryFilters {
        None = 0,
        IsNull = 1 << 0,
        IsNotNull = 1 << 1,
        IsNullOrEmpty = 1 << 2,
        IsNotNullOrEmpty = 1 << 3,
        All = IsNull | IsNotNull | IsNullOrEmpty | IsNotNullOrEmpty
    }

    [Flags]
    public enum AllowedBinaryFilters {
        None = 0,
        Equals = 1 << 0,
        DoesNotEqual = 1 << 1,
        Greater = 1 << 2,
        GreaterOrEqual = 1 << 3,
        Less = 1 << 4,
        LessOrEqual = 1 << 5,
        Contains = 1 << 6,
        DoesNotContain = 1 << 7,
        BeginsWith = 1 << 8,
        EndsWith = 1 << 9,
        Like = 1 << 10,
        NotLike = 1 << 11,
        /// <summary>
        /// All covers bits 0 through 11, value 4095; a new member must be added to All by hand or
        /// All will not include it.
        /// </summary>
        All = Equals | DoesNotEqual | Greater | GreaterOrEqual | Less | LessOrEqual |
              Contains | DoesNotContain | BeginsWith | EndsWith | Like | NotLike
    }

    [Flags]
    public enum AllowedBetweenFilters {
        None = 0,
        Between = 1 << 0,
        NotBetween = 1 << 1,
        /// <summary>
        /// All is 3.
        /// </summary>
        All = Between | NotBetween
    }

    [Flags]
    public enum AllowedAnyOfFilters {
        None = 0,
        AnyOf = 1 << 0,
        NoneOf = 1 << 1,
        All = AnyOf | NoneOf
    }

    [Flags]
    public enum AllowedGroupFilters {
        None = 0,
        And = 1 << 0,
        Or = 1 << 1,
        NotAnd = 1 << 2,
        NotOr = 1 << 3,
        All = And | Or | NotAnd | NotOr
    }

    /// <summary>
    /// Internal, unlike the other flag sets, so it cannot appear in public signatures.
    /// </summary>
    [Flags]
    internal enum AllowedCustomDateFilters {
        None = 0,
        BetweenDates = 1 << 0,
        IsOnDates = 1 << 1,
        IsOnDate = 1 << 2,
        IsNotOnDate = 1 << 3,
        All = BetweenDates | IsOnDates | IsOnDate | IsNotOnDate
    }

    [Flags]
    public enum AllowedDateTimeFilters {
        None = 0,
        MultipleDateRanges = 1 << 0,
        SingleDateRange = 1 << 1,
        IsBeyondThisYear = 1 << 2,
        IsLaterThisYear = 1 << 3,
        IsLaterThisMonth = 1 << 4,
        IsNextWeek = 1 << 5,
        IsLaterThisWeek = 1 << 6,
        IsTomorrow = 1 << 7,
        IsToday = 1 << 8,
        IsYesterday = 1 << 9,
        IsEarlierThisWeek = 1 << 10,
        IsLastWeek = 1 << 11,
        IsEarlierThisMonth = 1 << 12,
        IsEarlierThisYear = 1 << 13,
        IsPriorThisYear = 1 << 14,
        /// <summary>
        /// All covers bits 0 through 14, value 32767.
        /// </summary>
        All = MultipleDateRanges | SingleDateRange | IsBeyondThisYear | IsLaterThisYear | IsLaterThisMonth | IsNextWeek 
            | IsLaterThisWeek | IsTomorrow | IsToday | IsYesterday | IsEarlierThisWeek | IsLastWeek | IsEarlierThisMonth
            | IsEarlierThisYear | IsPriorThisYear
    }

    [Flags]
    public enum AllowedDataAnalysisFilters {
        None = 0,
        Top = 1 << 0,
        Bottom = 1 << 1,
        AboveAverage = 1 << 2,
        BelowAverage = 1 << 3,
        Unique = 1 << 4,
        Duplicate = 1 << 5,
        /// <summary>
        /// All is 63.
        /// </summary>
        All = Top | Bottom | AboveAverage | BelowAverage | Unique | Duplicate
    }

    /// <summary>
    /// Not a flags enum: a value holds exactly one rule, and None (0) is the default.
    /// </summary>
    public enum ConditionRule {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }
}
