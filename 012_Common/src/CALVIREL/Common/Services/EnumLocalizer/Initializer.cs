namespace CALVIREL.Common.Services.EnumLocalizer;

using CALVIREL.Common.Extensions;

/// <summary>
/// Sets up enum localization when the app starts: every member description of the shared enums is
/// read once, so GetLocalizedDescription answers from memory afterwards.
/// </summary>
public static class Initializer
{
    public static void Initialize(IServiceProvider services)
    {
        foreach (var type in typeof(global::Common.ApiPath).Assembly.GetTypes().Where(t => t.IsEnum))
        {
            foreach (Enum value in Enum.GetValues(type))
                value.GetLocalizedDescription();
        }
    }
}
