/*
 * Response codes, holding only None with value zero.
 */
namespace Innovative.ProXr
{
    public enum Response
    {
        None = 0x00
    }
}
