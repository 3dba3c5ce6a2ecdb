/*
 * Provides generic read and update calls for any DTO type T, with ApiPath deriving every path from
 * T. TFilter is sent as the JSON body of filtered queries.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;
using Common.DTO;
using Common.Interfaces;

namespace BackOffice.API.Client.Builders;

public class DictionaryBuilder<T, TFilter> : BaseBuilder
    where T : IContextSerializable
    where TFilter : IContextSerializable
{
    public DictionaryBuilder(IApiQuery apiQuery) : base(apiQuery) { }

    /// <summary>
    /// Reads combobox items for T, with ComboboxDto, the list's element type, as the parsing
    /// context.
    /// </summary>
    public Task<ApiResponse<List<ComboboxDto>>> GetForCombobox(CancellationToken cancellationToken = default)
        => ApiQuery.ExecuteAsync<List<ComboboxDto>, ComboboxDto>(ApiPath.GetForList<T>(), HttpMethod.Get, cancellationToken: cancellationToken);

    public Task<ApiResponse<List<T>>> GetFiltered(TFilter filter, CancellationToken cancellationToken = default)
        => ApiQuery.ExecuteAsync<List<T>, T, TFilter>(ApiPath.GetFiltered<T>(), HttpMethod.Post, filter, cancellationToken: cancellationToken);

    /// <summary>
    /// Resolves to the overload that takes content, so the DTO goes out as a JSON PUT body and the
    /// reply is read back as T.
    /// </summary>
    public Task<ApiResponse<T>> Update(T dTOToUpdate, CancellationToken cancellationToken = default)
        => ApiQuery.ExecuteAsync<T, T>(ApiPath.Put<T>(), HttpMethod.Put, dTOToUpdate, cancellationToken: cancellationToken);
}
