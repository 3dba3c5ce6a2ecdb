/*
 * Generic base that adds only a type parameter constrained to IContextSerializable over
 * BaseBuilder, passing the query through unchanged.
 */
using BackOffice.API.Client.Abstractions;
using Common;
using Common.Code;

namespace BackOffice.API.Client.Builders;

public class BaseContactInfoBuilder<T> : BaseBuilder
    where T : Common.Interfaces.IContextSerializable
{
    public BaseContactInfoBuilder(IApiQuery apiQuery) : base(apiQuery) { }
}
