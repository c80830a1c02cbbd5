/*
 * Byte-backed task kinds, each valued at the character code of a letter.
 */
namespace ALVERO.SALVO.Common
{
    public enum EnumDirectTaskType : byte
    {
        Cyclic = (byte)'C',
        OneOff = (byte)'O',
        Advanced = (byte)'A'
    }
}
