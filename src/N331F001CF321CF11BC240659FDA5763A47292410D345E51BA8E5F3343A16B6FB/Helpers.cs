/*
 * Sizes, writes and reads a byte-memory value at a slot offset by handing the work to the span
 * writer and the input buffer. GetMaxSize adds a fixed amount to the value's length. The three
 * parse modes differ only in that GreedyMutable copies what it reads.
 */
using System;
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.N331F001CF321CF11BC240659FDA5763A47292410D345E51BA8E5F3343A16B6FB
{
    internal static class Helpers
    {
        internal static int GetMaxSize(Memory<byte> value)
        {
            return 7 + value.Length;
        }

        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, Memory<byte> value, int offset, FlatSharp.Internal.SerializationContext context)
            where TSpanWriter : ISpanWriter
        {
              spanWriter.WriteReadOnlyByteMemoryBlock(span, value, offset, context);
        }

        internal static Memory<byte> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            return buffer.ReadByteMemoryBlock(offset);
        }
        internal static Memory<byte> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            return buffer.ReadByteMemoryBlock(offset);
        }
        internal static Memory<byte> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            // ToArray puts the bytes in a new array, so the memory returned here shares no storage
            // with the input buffer, and edits to it leave the source unchanged.
            return buffer.ReadByteMemoryBlock(offset).ToArray().AsMemory();
        }
    }
}
