/*
 * Protocol Buffers wire types; each value is the code stored in the low three bits of a field key.
 */
namespace SilentOrbit.ProtocolBuffers
{
    public enum Wire
    {
        Varint = 0,
        Fixed64 = 1,
        LengthDelimited = 2,
        Fixed32 = 5
    }
}
