/*
 * Defines how a typed parameter is turned into a RelayByte array.
 */
namespace Innovative.ProXr
{
    public interface IParameterConverter<T>
    {
        RelayByte[] Convert(T parameter);
    }
}
