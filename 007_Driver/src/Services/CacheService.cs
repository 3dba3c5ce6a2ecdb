/*
 * Keeps reference lists fetched from the back-office API in an injected IMemoryCache, each under
 * its own fixed string key. Every getter calls GetOrCreateAsync, so the API is called only when
 * the key is missing or expired, and the stored value is handed back otherwise. On a miss, the
 * factory sets a five-hour absolute expiry, awaits the API call wrapped in Safe, and then maps or
 * returns the data when Success is set. On failure it disposes the entry and returns null, so
 * callers must handle a null list. The getters share only the cache, the API client and the
 * timeout, and need no call order.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.DTO;
using Common.DTO.Code;
using Driver.Services.Interfaces;
using Microsoft.Extensions.Caching.Memory;
using Shared.Extensions;
using System.ComponentModel;

namespace Driver.Services
{
	public class CacheService: ICacheService
    {
        private IApiService _fetchService;
        private IMemoryCache _cache;
        /// <summary>
        /// Set once in the constructor and applied as the absolute expiry of every entry this class
        /// creates.
        /// </summary>
        private readonly TimeSpan _timeoutCache;

        public CacheService(IApiService apiService, IMemoryCache cache)
		{
            _fetchService = apiService;
            _cache = cache;
            _timeoutCache = TimeSpan.FromHours(5);
        }

        public async Task<List<SimpleDto>> GetTransportTypes() =>
			await _cache.GetOrCreateAsync("TransportType", async e =>
			{
				// The expiry is relative to when the entry is created, so a list is refetched at
				// most once per five hours while it stays cached.
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;
				var builder = _fetchService.TransportType();
                
                // PageSize of int.MaxValue asks for every row in one page, and the single Sort
                // orders the rows by SequenceNumber on the server side.
                var filter = new TransportTypeFilterDto() { Id = 280716, Request = new FiltersRequest() { PageSize = int.MaxValue, Sorts = new List<Sort>(1) { new Sort { Member = "SequenceNumber" } } } };
				var result = await builder.GetFiltered(filter).Safe();
                if (result.Success)
                {
                    // ConvertAll copies only Id and Name into SimpleDto, so any other fields of
                    // the API rows are not cached.
                    return result.Data.ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });
                }

                // Reached only when Success is false; the factory then hands null back through
                // GetOrCreateAsync to the caller.
                e.Dispose();
                return null;
            });

        public async Task<List<SimpleDto>> GetTransportTypesPrivate() =>
            await _cache.GetOrCreateAsync("TransportTypePrivate", async e =>
            {
                e.AbsoluteExpirationRelativeToNow = _timeoutCache;
                

                // The filter is the same as in GetTransportTypes plus PropertyType Private, and it
                // is cached under a separate key so the two lists never replace each other.
                var filter = new TransportTypeFilterDto() { Id = 280716, PropertyType = Common.Enums.PropertyType.Private, Request = new FiltersRequest() { PageSize = int.MaxValue, Sorts = new List<Sort>(1) { new Sort { Member = "SequenceNumber" } } } };
                var result = await _fetchService.TransportType().GetFiltered(filter).Safe();
                if (result.Success)
                {
                    // Select then ToList builds a new list with the same result as the ConvertAll
                    // used elsewhere.
                    return result.Data.Select(i => new SimpleDto { Id = i.Id, Name = i.Name }).ToList();
                }

                e.Dispose();
                return null;
            });

        public async Task<List<SimpleDto>> GetTransportManufacturers() =>
            await _cache.GetOrCreateAsync("TransportManufacturer", async e =>
            {
                e.AbsoluteExpirationRelativeToNow = _timeoutCache;

                // This list is sorted by Name on the device, since the request carries no sort.
                var result = await _fetchService.TransportManufacturer().GetForList(new TransportManufacturerFilterDto() { ClientId = 280716 }).Safe();
                if (result.Success)
                {
                    // The rows are already SimpleDto, so they are only reordered, not mapped.
                    return result.Data.OrderBy(v => v.Name).ToList();
                }

                e.Dispose();
                return null;
            });

        public async Task<List<SimpleDto>> GetFailureCategories() =>
			await _cache.GetOrCreateAsync("FailureCategories", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				var result = await _fetchService.FaultCategory().GetForCombobox().Safe();
				if (result.Success)
				{
					return result.Data.ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });
				}

				e.Dispose();
				return null;
			});

		public async Task<List<SimpleDto>> GetFailureStatuses() =>
			await _cache.GetOrCreateAsync("FailureStatuses", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				// The same PipelineStatus endpoint serves GetFineStatuses too; only the entity
				// type differs, and each result has its own key.
				var result = await _fetchService.PipelineStatus().GetForList(Common.Enums.EntityType.FaultInstance).Safe();
				if (result.Success)
				{
					return result.Data.ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });
				}

				e.Dispose();
				return null;
			});

		public async Task<List<SimpleDto>> GetFineStatuses() =>
			await _cache.GetOrCreateAsync("FineStatuses", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				// Passing EntityType.Fines instead of FaultInstance gives the fine pipeline
				// statuses, cached under FineStatuses.
				var result = await _fetchService.PipelineStatus().GetForList(Common.Enums.EntityType.Fines).Safe();
				if (result.Success)
				{
					return result.Data.ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });
				}

				e.Dispose();
				return null;
			});

		public async Task<List<SimpleDto>> GetOurVehicles() =>
			await _cache.GetOrCreateAsync("OurVehicles", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				// The vehicle list is fetched by the same client number used in the transport type
				// filters.
				var result = await _fetchService.TransportVehicle().GetForComboboxByClientId(280716).Safe();
				if (result.Success)
				{
					// Cars are left out before sorting by Name.
					return result.Data.Where(t => t.TransportModelTransportTypeId != (int)Common.Enums.TransportTypeEnum.Car)
                        .OrderBy(v => v.Name).Select(i => new SimpleDto { Id = i.Id, Name = i.Name }).ToList();
				}

				e.Dispose();
				return null;
			});

		public async Task<List<SimpleDto>> GetOurDrivers() =>
			await _cache.GetOrCreateAsync("OurDrivers", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				var result = await _fetchService.Employee().GetDrivers().Safe();
				if (result.Success)
				{
					return result.Data.ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });
				}

				e.Dispose();
				return null;
			});

		/// <summary>
		/// The DTO list is cached and returned as received, so every caller gets the same list
		/// object that IMemoryCache holds, and changes made to it are seen by later callers.
		/// </summary>
		public async Task<List<RepairPriorityDto>> GetRepairPriorites() => await _cache.GetOrCreateAsync("RepairPriorites", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				var result = await _fetchService.RepairPriority().GetForList().Safe();
				if (result.Success)
				{
					return result.Data;
				}

				e.Dispose();
				return null;
			});

		/// <summary>
		/// Works like GetRepairPriorites: the PartStatusDto list is cached unmapped.
		/// </summary>
		public async Task<List<PartStatusDto>> GetPartStatuses() => await _cache.GetOrCreateAsync("PartStatuses", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				var result = await _fetchService.PartStatus().GetForList().Safe();
				if (result.Success)
				{
					return result.Data;
				}

				e.Dispose();
				return null;
			});

		public async Task<List<TimeIntervalsOfRoutesDto>> GetTimeIntervalsOfRoutes() => await _cache.GetOrCreateAsync("TimeIntervalsOfRoutes", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;
				var builder = _fetchService.TimeIntervalsOfRoutes();

                // Page 1 with PageSize int.MaxValue fetches every interval at once, sorted by
                // Priority in ascending order.
                var filter = new BaseFilterDto { Request = new FiltersRequest() { Page = 1 , PageSize = int.MaxValue, Sorts = new List<Common.DTO.Code.Sort>(1) { new Common.DTO.Code.Sort { Member = "Priority", SortDirection = ListSortDirection.Ascending } } } };
				var result = await builder.GetFiltered(filter).Safe();
				if (result.Success)
				{
					return result.Data;
				}

				e.Dispose();
				return null;
			});

		public async Task<List<SimpleDto>> GetTypeRepairAreas() => await _cache.GetOrCreateAsync("TypeRepairAreas", async e =>
		{
			e.AbsoluteExpirationRelativeToNow = _timeoutCache;

			// The combobox rows are reduced to Id and Name before they are cached.
			var result = await _fetchService.TypeRepairArea().GetForCombobox().Safe();
			if (result.Success)
			{
				return result.Data.ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });
			}

			e.Dispose();
			return null;
		});

		public async Task<List<RepairAreaShortDto>> GetRepairAreas() => await _cache.GetOrCreateAsync("RepairAreas", async e =>
        {
            e.AbsoluteExpirationRelativeToNow = _timeoutCache;

            // The full combo data is kept as RepairAreaShortDto rather than reduced to SimpleDto.
            var result = await _fetchService.RepairArea().GetFullForCombo().Safe();
            if (result.Success)
            {
                return result.Data;
            }

            e.Dispose();
            return null;
        });

		public async Task<List<SimpleDto>> GetTypesNotification() =>
			await _cache.GetOrCreateAsync("TypesNotification", async e =>
			{
				e.AbsoluteExpirationRelativeToNow = _timeoutCache;

				var result = await _fetchService.TypeNotification().GetForCombobox().Safe();
				if (result.Success)
				{
					// Like the other combobox getters, only Id and Name are kept in the cached
					// list.
					return result.Data.ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });
				}

				e.Dispose();
				return null;
			});
	}
}
