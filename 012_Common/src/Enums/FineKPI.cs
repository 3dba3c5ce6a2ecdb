/*
 * Fine KPI kind, base or repeated, with Russian display descriptions.
 */
using System.ComponentModel;

namespace Common.Enums;

/// <summary>КПИ штрафа</summary>
public enum FineKPI
{
    [Description("Базовый")]
    Base = 0,

    [Description("Повторный")]
    Multimple = 1,
}
