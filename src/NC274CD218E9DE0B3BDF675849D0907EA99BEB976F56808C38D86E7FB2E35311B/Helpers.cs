/*
 * Reads and writes a single byte for generated serializers. GetMaxSize gives its fixed size of
 * one, Serialize passes the byte to the span writer at the given offset, and Parse reads it back
 * from the input buffer at that same offset.
 */
namespace FlatSharp.Compiler.Generated.NC274CD218E9DE0B3BDF675849D0907EA99BEB976F56808C38D86E7FB2E35311B
{
    internal static class Helpers
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static int GetMaxSize(byte value)
        {
            // The bound is just the byte itself, with no padding added.
            return 1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, byte value, int offset)
          where TSpanWriter : ISpanWriter
        {
              spanWriter.WriteByte(span, value, offset);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static byte Parse<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            // A byte holds nothing nested, so remainingDepth is not used.
            return buffer.ReadByte(offset);
        }
    }
}
