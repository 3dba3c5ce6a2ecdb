/*
 * Exposes a read-only Name on any implementing type.
 */
namespace Common.Interfaces;

public interface IHasName
{
    string Name { get; }
}
