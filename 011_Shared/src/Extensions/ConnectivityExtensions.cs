/*
 * True when access is not full internet, or when every connection profile is unknown, including
 * when none are listed.
 */
using Microsoft.Maui.Networking;

namespace Shared.Extensions;

public static class ConnectivityExtensions
{
    public static bool NoInternet(this IConnectivity me) => me.NetworkAccess != NetworkAccess.Internet
                                                      || me.ConnectionProfiles.All(it => it == ConnectionProfile.Unknown);
}
