/*
 * Transport type builder; every operation comes from the inherited dictionary builder with its
 * filter.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders;

public class TransportTypeBuilder : DictionaryBuilder<TransportTypeDto, TransportTypeFilterDto>
{
	public TransportTypeBuilder(IApiQuery apiQuery) : base(apiQuery) { }
}
