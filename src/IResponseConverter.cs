/*
 * Defines how a RelayByte array response is turned into a typed value.
 */
namespace Innovative.ProXr
{
    public interface IResponseConverter<T>
    {
        T Convert(RelayByte[] response);
    }
}
