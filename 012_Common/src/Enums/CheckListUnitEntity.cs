/*
 * Kinds of item a check-list unit refers to; None (0) is the default.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Enums;

public enum CheckListUnitEntity
{
    None = 0,
    Defect = 1,
    TestGroup = 2
}
