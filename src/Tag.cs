/*
 * The host's identifier of a persistent object, such as a builder; JAM.Lookup turns it into the
 * host's native pointer.
 */
namespace NXOpen
{
    public enum Tag : uint
    {
    }
}
