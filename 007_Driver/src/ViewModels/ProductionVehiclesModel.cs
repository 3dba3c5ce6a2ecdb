/*
 * Wraps a production-vehicle ride DTO in a bindable view model. The constructor copies the DTO's
 * fields and adds display text: formatted driver phones, release time, releaser caption and
 * release status. Released and RideReleasedByOn are observable properties generated from their
 * backing fields, so only they raise change notifications.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Common.DTO;
using Common.Enums;
using CALVIREL.Common.Extensions;
using Shared.ViewModels;

namespace Driver.ViewModels
{
    [INotifyPropertyChanged]
    public partial class ProductionVehiclesModel : ProductionVehicleRideDto
    {
        [ObservableProperty]
        bool _released;

        [ObservableProperty]
        string _rideReleasedByOn = string.Empty;

        public ProductionVehiclesModel(ProductionVehicleRideDto dto)
        {
            Id = dto.Id;
            VehicleModelName = dto.VehicleModelName;
            VehicleGovNumber = dto.VehicleGovNumber;
            AddressStart = dto.AddressStart;
            DtStart = dto.DtStart;
            DriverName = dto.DriverName;
            DriverId = dto.DriverId;
            VehicleId = dto.VehicleId;
            VehicleTransportTypeId = dto.VehicleTransportTypeId;
            // Each phone must be a plain integer, or long.Parse throws. An 11-digit value such as
            // 79991234567 becomes "+7 999 123-45-67".
            DriverPhones = dto.DriverPhones.ConvertAll(p => long.Parse(p).ToString("+# ### ###-##-##"));
            OrderClientName = dto.OrderClientName;
            OrderOrderType = dto.OrderOrderType;
            Points = dto.Points;
            DateStartFromPoints = dto.DateStartFromPoints;
            DtRide = dto.DtRide;
            RideReleasedOn = dto.RideReleasedOn?.ToString("dd.MM.yyyy HH:mm") ?? string.Empty;
            RideReleasedBy = dto.RideReleasedByInitials;
            // Must run after RideReleasedOn and RideReleasedBy are set. The result is "initials |
            // dd.MM.yyyy HH:mm", or empty when there are no initials.
            RideReleasedByOn = string.IsNullOrWhiteSpace(RideReleasedBy) ? string.Empty : RideReleasedBy + " | " + RideReleasedOn;
            RideReleasedString = dto.RideReleased ? "Транспорт выпущен" : "Транспорт не выпущен";
            // Sets the generated property rather than the field, so change notification is raised.
            this.Released = dto.RideReleased;
            RouteUnitCityStartMicroregionUtc = dto.RouteUnitCityStartMicroregionUtc;
            // Keeps only the date part. It stays null when the DTO has no release time.
            RideReleasedOnDate = dto.RideReleasedOn?.Date;
            // True for every order type whose text differs from the localized description of that
            // enum member.
            IsRideRetail = dto.OrderOrderType != OrderType.Прочее.GetLocalizedDescription();
        }

        public bool IsRideRetail { get; set; }
        public ComboBoxViewModel StartDate { get; set; }
        public int? IntervalId { get; set; }
        /// <summary>
        /// Computed on each read and raises no change notification.
        /// </summary>
        public string TransportWithNumber => VehicleModelName + ", " + VehicleGovNumber;

        public string Start => DtStart.ToString("HH:mm") + ",  " + AddressStart;

        public string RideReleasedBy { get; set; }

        public string RideReleasedOn { get; set; }

        public string RideReleasedString { get; set; }

        public DateTime? RideReleasedOnDate { get; set; }
    }
}
