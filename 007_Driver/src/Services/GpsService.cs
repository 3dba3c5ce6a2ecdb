/*
 * Sends each background GPS reading from Shiny to the back office as a tracking record for the
 * logged-in contact. The contact ids are read from preferences on every reading, so a logout or
 * login takes effect on the next reading. Any failure, including a missing contact, is reported to
 * Sentry and not rethrown.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;
using Sentry;
using Shared.Extensions;
using Shiny.Locations;

namespace Driver.Services;

public class GpsService : GpsDelegate
{
    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;

    public GpsService(ILogger<GpsService> logger, IApiService apiService, IPreferences preferences)
        : base(logger)
    {
        _apiService = apiService;
        _preferences = preferences;
        // Readings arriving less than ten seconds apart are throttled by the base delegate.
        MinimumTime = TimeSpan.FromSeconds(10);
    }

    protected override async Task OnGpsReading(GpsReading reading)
    {
        try
        {
            Logger.LogDebug("New gps reading");

            var contactId = _preferences.Get<int>("LoggedContactId", 0);
            // Zero is the preference default, so it means no contact is stored; throwing sends
            // control to the Sentry catch, and nothing is uploaded.
            if (contactId == 0)
            {
                throw new InvalidOperationException("contactId is null");
            }

            // Unlike the contact id, a zero contact-info id is not rejected and is sent as is.
            var contactInfoId = _preferences.Get<int>("LoggedContactInfoId", 0);

            var dto = new GpsMobileTrackingDto
            {
                Longitude = reading.Position.Longitude,
                Latitude = reading.Position.Latitude,
                ContactId = contactId,
                ContactInfoId = contactInfoId,
            };

            var builder = _apiService.GpsMobile();
            await builder.Put(dto).Safe();
        }
        catch (Exception ex)
        {
            // Swallowing here keeps one failed upload from stopping later readings.
            SentrySdk.CaptureException(ex);
        }
    }
}
