/*
 * Writes and reads one unsigned 64-bit value at a given byte position: GetMaxSize gives a fixed
 * size bound, Serialize hands the value to the span writer, and Parse reads it back from the input
 * buffer.
 */
using System;
using System.Runtime.CompilerServices;
using FlatSharp;
using FlatSharp.Attributes;
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.ND5802027154E3862E3DC1ECBFAC480E0946C1D3F83FAE1301753B92402055A9E
{
    internal static class Helpers
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static int GetMaxSize(global::System.UInt64 value)
        {
            // The bound does not depend on the value, so every ulong reserves the same amount of
            // space.
            return 15;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, Span<byte> span, global::System.UInt64 value, int offset) where TSpanWriter : ISpanWriter
        {
            spanWriter.WriteULong(span, value, offset);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static global::System.UInt64 Parse<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return buffer.ReadULong(offset);
        }
    }
}
