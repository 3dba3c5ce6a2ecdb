/*
 * Handles push notifications on iOS. It configures Firebase, asks for permission to show alerts,
 * badges and sounds, and registers itself as the delegate for both the system notification center
 * and Firebase Messaging. Each Firebase token is stored in preferences and sent to the back office
 * once a contact is logged in. When a notification is tapped, its payload keys are checked in a
 * fixed order: refresh ride, ride or ride request, repair, ticket, failure, notification. The
 * first match wins, loads data on a background task where needed, and moves Shell navigation onto
 * the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using CommunityToolkit.Mvvm.DependencyInjection;
using Driver.ViewModels;
using Firebase.CloudMessaging;
using Firebase.Core;
using Foundation;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Shared.Extensions;
using Shared.Services.Interfaces;
using UIKit;
using UserNotifications;

namespace Driver.Platforms.iOS;

public class UserNotificationCenter : UNUserNotificationCenterDelegate, IMessagingDelegate
{
    public UserNotificationCenter()
    {
        // Firebase must be configured before Messaging.SharedInstance is used further down. The
        // authorization callback ignores its result, so remote registration goes ahead whether or
        // not the user grants permission.
        Firebase.Core.App.Configure();
        UNUserNotificationCenter
            .Current
            .RequestAuthorization(
                UNAuthorizationOptions.Alert |
                UNAuthorizationOptions.Badge |
                UNAuthorizationOptions.Sound,
                (_, _) => { });

        UNUserNotificationCenter.Current.Delegate = this;
        UIApplication.SharedApplication.RegisterForRemoteNotifications();

        Messaging.SharedInstance.Delegate = this;
    }

    /// <summary>
    /// The Export selector lets Firebase call this through its Objective-C delegate protocol
    /// whenever a registration token is issued or refreshed.
    /// </summary>
    [Export("messaging:didReceiveRegistrationToken:")]
    public void DidReceiveRegistrationToken(Messaging messaging, string fcmToken)
    {
        var preferences = Ioc.Default.GetRequiredService<IPreferences>();
        var pushService = Ioc.Default.GetRequiredService<IPushService>();

        // The token is saved before the login check, so it is kept even when no contact is logged
        // in yet.
        preferences.Set("FirebaseToken", fcmToken);
        
        if (!preferences.ContainsKey("LoggedContactId"))
        {
            return;
        }

        // The upload runs fire-and-forget and is not awaited, so this callback returns right away.
        Task.Run(() => pushService.UpdateTokenInBackOffice(Common.Enums.TypeApplication.Driver));
    }

    public override void DidReceiveNotificationResponse(UNUserNotificationCenter center, UNNotificationResponse response, Action completionHandler)
    {
        var data = response.Notification.Request.Content.UserInfo;
        // The value must be a non-blank string that parses as an int, for example "42" becomes 42.
        // This case only rebuilds the navigator route and opens no page.
        if (data["calvirel.refresh.ride.id"] is NSString refreshRideId && !string.IsNullOrWhiteSpace(refreshRideId) &&
            int.TryParse(refreshRideId, out var refreshRideIdParsed))
        {
            var yandexService = Ioc.Default.GetRequiredService<IYandexService>();
            Task.Run(() => yandexService.RebuildNavigatorRoute(refreshRideIdParsed));
            completionHandler();
            return;
        }

        // The as cast yields null for a missing or non-string value, and IsNullOrWhiteSpace treats
        // that null as absent.
        var rideIdNs = data["calvirel.ride.id"] as NSString;
        var rideRequestNs = data["calvirel.ride.request.id"] as NSString;
        bool isRide = !string.IsNullOrWhiteSpace(rideIdNs);
        bool isRideRequest = !string.IsNullOrWhiteSpace(rideRequestNs);
        if (isRide || isRideRequest)
        {
                var apiService = Ioc.Default.GetRequiredService<IApiService>();
                Task.Run(async () =>
                {
                    // When both keys are present, the id comes from the ride key, but the
                    // isRideRequest check below still picks RideRequestPage.
                    int rideId = int.Parse(isRide ? rideIdNs : rideRequestNs);
                    var response = await apiService.Ride().GetSchedule(new ScheduleForDriverFiltersDto{ RideId = rideId }).Safe();
                    if (response.Success)
                    {
                        // Only the first schedule entry is used. An empty result leads to no
                        // navigation.
                        var ride = response.Data.FirstOrDefault();
                        
                        if (ride is not null)
                        {
                            string route;
                            var viewModel = new RideViewModel(ride);
                            var parameters = new ShellNavigationQueryParameters();
                            
                            if (isRideRequest)
                            {
                                route = "RideRequestPage";
                                parameters.Add("Ride", viewModel);
                            }
                            else
                            {
                                route = "RideDetailsPage";
                                parameters.Add("Ride", viewModel);
                            }
                        
                            // Shell navigation has to run on the UI thread, and this code is on a
                            // Task.Run thread. GoToAsync is not awaited.
                            MainThread.BeginInvokeOnMainThread(() =>
                            {
                                Shell.Current.GoToAsync(route, parameters);
                            });
                        }
                    }
                });
                // The completion handler is called at once, before the background fetch and
                // navigation finish.
                completionHandler();
                return;
        }

        //
        // calvirel.repair.id
        //
        if (int.TryParse(data["calvirel.repair.id"] as NSString, out var repairId))
        {
            var preferences = Ioc.Default.GetRequiredService<IPreferences>();
            var apiService = Ioc.Default.GetRequiredService<IApiService>();
            Task.Run(async () =>
            {
                var response = await apiService.Repair().GetForGrid(new RepairFilterDto { Id = repairId }).Safe();
                if (response.Success)
                {
                    var repair = response.Data.Items.FirstOrDefault();
                    
                    if (repair is not null)
                    {
                        // Falls back to 0 when no employee id has been stored.
                        var employeeId = preferences.Get("LoggedEmployeeId", 0);
                        // Builds a RideViewModel from the repair and the employee id, and opens it
                        // on the same details page as rides.
                        var viewModel = new RideViewModel(repair, employeeId);
                        
                        var parameters = new Dictionary<string, object>
                        {
                            { "Ride",  viewModel }
                        };
                        
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            Shell.Current.GoToAsync("RideDetailsPage", parameters);
                        });
                    }
                }
            });
            // As with rides, iOS is told that handling is complete while the repair lookup is
            // still running.
            completionHandler();
            return;
        }

        /// Ticket моб. приложение 
        if (int.TryParse(data["calvirel.ticket.id"] as NSString, out var ticketId))
        {
            var apiService = Ioc.Default.GetRequiredService<IApiService>();
            Task.Run(async () =>
            {
                // The filter asks only for mobile-application tickets and only for the listed
                // columns. TicketViewModel therefore gets just these fields filled.
                var response = await apiService.BaseTicket()
                                               .GetFiltered(new TicketFilterDto
                                               {
                                                   Id = ticketId,
                                                   TicketType = [Common.Enums.TicketType.MobileApplication],
                                                   Columns =
                                                   [
                                                       "Id", "Name", "Description", "DtEnd", "CreatedOn", "PipelineStatusName",
                                                       "CreatedByCardUrlLink", "InitiatorInitials", "ResponsibleInitials", "PriorityPriority"
                                                   ]
                                               })
                                               .Safe();
                if (response.Success)
                {
                    // An empty result from the filtered query leads to no navigation.
                    var ticket = response.Data.FirstOrDefault();
                    
                    if (ticket is not null)
                    {
                        var viewModel = new TicketViewModel(ticket);
                        
                        var parameters = new Dictionary<string, object>
                        {
                            { "Ticket",  viewModel }
                        };
                        
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            Shell.Current.GoToAsync("EditTicketPage", parameters);
                        });
                    }
                }
            });
            completionHandler();
            return;
        }

        //
        // calvirel.failure.id
        //
        if (data["calvirel.failure.id"] is NSString rawFailureId &&
            !string.IsNullOrWhiteSpace(rawFailureId) &&
            int.TryParse(rawFailureId, out var failureId))
        {
            // No data is fetched here. The page gets a FailureViewModel with only its Id set, so
            // the page itself must load the rest.
            var queryStrings = new ShellNavigationQueryParameters();
            queryStrings.Add("Failure", new FailureViewModel() { Id = failureId });
            
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // The false argument turns off the navigation animation.
                Shell.Current.GoToAsync("EditFailurePage", false, queryStrings);
            });
            completionHandler();
            return;
        }

        //
        // calvirel.notification.id
        //
        if (data["calvirel.notification.id"] is NSString rawNotificationId &&
            !string.IsNullOrWhiteSpace(rawNotificationId))
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // The route comes from nameof values, so renaming the page or the property changes
                // it.
                const string routeAndDelimiter =
                    $"{nameof(Driver.Pages.NotificationsPage)}?{nameof(RefreshOnNavigatedToPageViewModel.IsRefreshing)}=";

                // true interpolates as "True", which gives the route
                // "NotificationsPage?IsRefreshing=True". The notification id is only checked for
                // being present; its value is not passed on.
                Shell.Current.GoToAsync($"{routeAndDelimiter}{true}", false);
            });
        }
        
        // Reached after the notification branch and for payloads that match none of the keys, so
        // every path calls the handler exactly once.
        completionHandler();
    }
}
