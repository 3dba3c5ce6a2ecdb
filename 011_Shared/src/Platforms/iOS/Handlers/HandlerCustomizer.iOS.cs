/*
 * Entry point for iOS handler customization; its body makes no changes.
 */
using UIKit;

namespace Shared.Platforms.iOS.Handlers;

public static class HandlerCustomizer
{
    public static void Customize()
    {
    }
}
