using Common.Enums;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// A button of the contacts page: one type of useful contact, named as the back office names it.
/// </summary>
public class UsefulContactTypeViewModel : BaseButtonGridViewModel
{
    public UsefulContactForDriverType? Type { get; init; }
}
