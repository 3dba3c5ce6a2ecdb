/*
 * Repair area type builder; all operations are inherited from the dictionary builder.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using System.Net.Http;

namespace BackOffice.API.Client.Builders;

public class TypeRepairAreaBuilder : DictionaryBuilder<TypeRepairAreaDto, BaseFilterDto>
{
	public TypeRepairAreaBuilder(IApiQuery apiQuery) : base(apiQuery) { }
}
