// Stands in for the FlatSharp.Runtime package (7.6.0), which is not served here.
// Namespace FlatSharp.Internal: what the generated serializers and vectors call.

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;

namespace FlatSharp.Internal
{
    public struct GeneratedSerializerParseArguments
    {
        /// <summary>Where the root uoffset sits in the buffer.</summary>
        public int Offset;

        /// <summary>How deep the parse may nest.</summary>
        public short DepthLimit;
    }

    /// <summary>What the schema compiler generates for each root type.</summary>
    public interface IGeneratedSerializer<T>
    {
        void Write<TSpanWriter>(TSpanWriter writer, Span<byte> target, T item, SerializationContext context)
            where TSpanWriter : ISpanWriter;

        int GetMaxSize(T item);

        T ParseLazy<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments arguments)
            where TInputBuffer : IInputBuffer;

        T ParseProgressive<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments arguments)
            where TInputBuffer : IInputBuffer;

        T ParseGreedy<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments arguments)
            where TInputBuffer : IInputBuffer;

        T ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments arguments)
            where TInputBuffer : IInputBuffer;
    }

    public static class FlatSharpInternal
    {
        private const string RuntimeVersion = "7.6.0";

        public static void AssertFlatSharpRuntimeVersionMatches(string compilerVersion)
        {
            if (compilerVersion != RuntimeVersion)
            {
                throw new InvalidOperationException(
                    $"The generated code is for version {compilerVersion}, but this runtime is version {RuntimeVersion}.");
            }
        }
    }

    /// <summary>
    /// Lays a buffer out forward: <see cref="Offset"/> is the next free byte, and each allocation
    /// moves it past the space it returns. Alignment is relative to byte 0 of the buffer.
    /// </summary>
    public sealed class SerializationContext
    {
        private readonly int capacity;

        internal SerializationContext(int capacity)
        {
            this.capacity = capacity;
        }

        public int Offset { get; set; }

        /// <summary>Aligns, reserves <paramref name="bytes"/> and returns where they start.</summary>
        public int AllocateSpace(int bytes, int alignment)
        {
            return this.Take(this.Offset + SerializationHelpers.GetAlignmentError(this.Offset, alignment), bytes);
        }

        /// <summary>
        /// Reserves a uint32 count and <paramref name="count"/> items; returns where the count goes.
        /// The count is 4-aligned and the items, which start right after it, are aligned to
        /// <paramref name="itemAlignment"/>.
        /// </summary>
        public int AllocateVector(int itemAlignment, int count, int itemSize)
        {
            int itemsAlignment = Math.Max(itemAlignment, 4);
            int start = this.Offset + SerializationHelpers.GetAlignmentError(this.Offset + 4, itemsAlignment);
            return this.Take(start, 4 + (count * itemSize));
        }

        /// <summary>Copies the vtable into the buffer and returns its position.</summary>
        public int FinishVTable(Span<byte> buffer, Span<byte> vtable)
        {
            int start = this.Take(this.Offset + SerializationHelpers.GetAlignmentError(this.Offset, 2), vtable.Length);
            vtable.CopyTo(buffer.Slice(start));
            return start;
        }

        private int Take(int start, int bytes)
        {
            int end = start + bytes;
            if (end > this.capacity)
            {
                throw new ArgumentException(
                    $"The destination buffer is too small: the data needs at least {end} bytes, but it holds {this.capacity}. Size it with GetMaxSize.",
                    "destination");
            }

            this.Offset = end;
            return start;
        }
    }

    public static class SpanWriterExtensions
    {
        /// <summary>Writes at <paramref name="offset"/> the uoffset that points to <paramref name="target"/>.</summary>
        public static void WriteUOffset<TSpanWriter>(this TSpanWriter spanWriter, Span<byte> span, int offset, int target)
            where TSpanWriter : ISpanWriter
        {
            spanWriter.WriteInt(span, target - offset, offset);
        }

        /// <summary>Places the string (length, UTF-8 bytes, NUL) and points the uoffset at <paramref name="offset"/> to it.</summary>
        public static void WriteString<TSpanWriter>(this TSpanWriter spanWriter, Span<byte> span, string value, int offset, SerializationContext context)
            where TSpanWriter : ISpanWriter
        {
            int length = Encoding.UTF8.GetByteCount(value);
            int start = context.AllocateSpace(4 + length + 1, 4);
            spanWriter.WriteUOffset(span, offset, start);
            spanWriter.WriteInt(span, length, start);
            Encoding.UTF8.GetBytes(value, span.Slice(start + 4, length));
            span[start + 4 + length] = 0;
        }

        /// <summary>Places the byte vector (length, bytes) and points the uoffset at <paramref name="offset"/> to it.</summary>
        public static void WriteReadOnlyByteMemoryBlock<TSpanWriter>(this TSpanWriter spanWriter, Span<byte> span, ReadOnlyMemory<byte> memory, int offset, SerializationContext context)
            where TSpanWriter : ISpanWriter
        {
            int length = memory.Length;
            int start = context.AllocateVector(1, length, 1);
            spanWriter.WriteUOffset(span, offset, start);
            spanWriter.WriteInt(span, length, start);
            memory.Span.CopyTo(span.Slice(start + 4));
        }
    }

    public static class InputBufferExtensions
    {
        /// <summary>The uoffset stored at <paramref name="offset"/>, relative to <paramref name="offset"/>.</summary>
        public static int ReadUOffset<TBuffer>(this TBuffer buffer, int offset)
            where TBuffer : IInputBuffer
        {
            return (int)buffer.ReadUInt(offset);
        }

        /// <summary>The string that the uoffset at <paramref name="offset"/> points to.</summary>
        public static string ReadString<TBuffer>(this TBuffer buffer, int offset)
            where TBuffer : IInputBuffer
        {
            int start = offset + buffer.ReadUOffset(offset);
            int length = (int)buffer.ReadUInt(start);
            return Encoding.UTF8.GetString(buffer.GetByteMemory(start + 4, length).Span);
        }

        /// <summary>The byte vector that the uoffset at <paramref name="offset"/> points to, over the buffer's bytes.</summary>
        public static Memory<byte> ReadByteMemoryBlock<TBuffer>(this TBuffer buffer, int offset)
            where TBuffer : IInputBuffer
        {
            int start = offset + buffer.ReadUOffset(offset);
            int length = (int)buffer.ReadUInt(start);
            return buffer.GetByteMemory(start + 4, length);
        }

        internal static ushort ReadUShort<TBuffer>(this TBuffer buffer, int offset)
            where TBuffer : IInputBuffer
        {
            return (ushort)(buffer.ReadByte(offset) | (buffer.ReadByte(offset + 1) << 8));
        }
    }

    public static class SerializationHelpers
    {
        /// <summary>Bytes of padding that bring <paramref name="offset"/> to a multiple of <paramref name="alignment"/> (a power of two).</summary>
        public static int GetAlignmentError(int offset, int alignment)
        {
            return (alignment - (offset & (alignment - 1))) & (alignment - 1);
        }

        public static void CombineMask(ref byte target, byte mask)
        {
            target |= mask;
        }

        public static void EnsureNonNull<T>(T item)
        {
            if (item is null)
            {
                throw new InvalidOperationException("A vector item was null; FlatBuffers vectors cannot hold null items.");
            }
        }

        /// <summary>Upper bound of a written string: length, UTF-8 bytes, NUL and up to 3 bytes of padding.</summary>
        public static int GetMaxSize(string value)
        {
            return 4 + Encoding.UTF8.GetByteCount(value) + 1 + 3;
        }
    }

    /// <summary>The vtable of a table in an input buffer.</summary>
    public readonly struct VTable4
    {
        private readonly int position;
        private readonly int length;

        private VTable4(int position, int length)
        {
            this.position = position;
            this.length = length;
        }

        /// <summary>Finds the vtable of the table at <paramref name="tableOffset"/> (vtable = table - soffset).</summary>
        public static void Create<TInputBuffer>(TInputBuffer buffer, int tableOffset, out VTable4 vtable)
            where TInputBuffer : IInputBuffer
        {
            int position = tableOffset - (int)buffer.ReadUInt(tableOffset);
            vtable = new VTable4(position, buffer.ReadUShort(position));
        }

        /// <summary>The field's offset from the table start; 0 when absent or past the vtable's end.</summary>
        public int OffsetOf<TInputBuffer>(TInputBuffer buffer, int index)
            where TInputBuffer : IInputBuffer
        {
            int slot = 4 + (2 * index);
            if (slot + 2 > this.length)
            {
                return 0;
            }

            return buffer.ReadUShort(this.position + slot);
        }
    }

    /// <summary>Names a table field for the generated readers and writers.</summary>
    public sealed class TableFieldContext
    {
        public TableFieldContext(string FullName, bool IsDeprecated, bool IsScalarType)
        {
            this.FullName = FullName;
            this.IsDeprecated = IsDeprecated;
            this.IsScalarType = IsScalarType;
        }

        internal string FullName { get; }

        internal bool IsDeprecated { get; }

        internal bool IsScalarType { get; }
    }

    public interface IPoolableObjectDebug
    {
        bool IsRoot { get; set; }
    }

    /// <summary>Marks a table whose vectors can be searched by a key of type <typeparamref name="TKey"/>.</summary>
    public interface ISortableTable<TKey>
    {
    }

    /// <summary>A vector that reads its items from an input buffer.</summary>
    public interface IFlatBufferDeserializedVector
    {
        IInputBuffer InputBuffer { get; }

        int ItemSize { get; }

        int OffsetBase { get; }

        object ItemAt(int index);

        int OffsetOf(int index);
    }

    public static class VectorUtilities
    {
        public static void CheckIndex(int index, int count)
        {
            if (index < 0 || index >= count)
            {
                throw new ArgumentOutOfRangeException(nameof(index), index, $"The index must be at least 0 and less than the count, {count}.");
            }
        }
    }

    /// <summary>List members shared by the generated vectors; they walk by Count and the indexer.</summary>
    public static class VectorsCommon
    {
        public static bool Contains<T>(IList<T> list, T item)
        {
            return IndexOf(list, item) >= 0;
        }

        public static int IndexOf<T>(IList<T> list, T item)
        {
            EqualityComparer<T> comparer = EqualityComparer<T>.Default;
            int count = list.Count;
            for (int i = 0; i < count; ++i)
            {
                if (comparer.Equals(list[i], item))
                {
                    return i;
                }
            }

            return -1;
        }

        public static void CopyTo<T>(IList<T> list, T[] array, int arrayIndex)
        {
            int count = list.Count;
            for (int i = 0; i < count; ++i)
            {
                array[arrayIndex + i] = list[i];
            }
        }

        public static IEnumerator<T> GetEnumerator<T>(IList<T> list)
        {
            int count = list.Count;
            for (int i = 0; i < count; ++i)
            {
                yield return list[i];
            }
        }
    }

    public static class VectorCloneHelpers
    {
        /// <summary>A new mutable list with each item cloned; null stays null.</summary>
        [return: NotNullIfNotNull(nameof(source))]
        public static IList<T>? Clone<T>(IList<T>? source, Func<T, T> cloneItem)
        {
            if (source is null)
            {
                return null;
            }

            int count = source.Count;
            var result = new List<T>(count);
            for (int i = 0; i < count; ++i)
            {
                result.Add(cloneItem(source[i]));
            }

            return result;
        }
    }

    public static class ObjectPoolDisposalState
    {
        /// <summary>Lazy and Progressive objects always go back to the pool; GreedyMutable ones only when forced.</summary>
        public static bool ShouldReturnToPool(FlatBufferDeserializationOption option, bool force)
        {
            return option switch
            {
                FlatBufferDeserializationOption.Lazy => true,
                FlatBufferDeserializationOption.Progressive => true,
                _ => force,
            };
        }
    }

    /// <summary>Throw helpers; the members with a return type never return.</summary>
    public static class FSThrow
    {
        [DoesNotReturn]
        public static void NotMutable()
        {
            throw new NotSupportedException("This object is not mutable.");
        }

        [DoesNotReturn]
        public static bool NotMutable_DeserializedVector()
        {
            throw new NotSupportedException("This vector is not mutable: it was parsed with a read-only deserialization option.");
        }

        [DoesNotReturn]
        public static T NotMutable_DeserializedVector<T>()
        {
            throw new NotSupportedException("This vector is not mutable: it was parsed with a read-only deserialization option.");
        }

        [DoesNotReturn]
        public static void InvalidOperation_AotHelper()
        {
            throw new InvalidOperationException("This method only helps ahead-of-time compilation and is not meant to be called.");
        }

        [DoesNotReturn]
        public static void InvalidOperation_RequiredPropertyNotSet(string propertyName)
        {
            throw new InvalidOperationException($"Table property '{propertyName}' is required, but was not set.");
        }

        [DoesNotReturn]
        public static void InvalidData_RequiredPropertyNotSet(string propertyName)
        {
            throw new InvalidDataException($"Table property '{propertyName}' is required, but is missing from the buffer.");
        }
    }
}
