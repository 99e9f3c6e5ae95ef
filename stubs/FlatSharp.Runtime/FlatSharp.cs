// Stands in for the FlatSharp.Runtime package (7.6.0), which is not served here.
// Namespace FlatSharp: options, input buffers, span writers, serializers, pooling and sorted-vector lookup.

using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using FlatSharp.Internal;

namespace FlatSharp
{
    /// <summary>How a buffer is turned into objects.</summary>
    public enum FlatBufferDeserializationOption
    {
        /// <summary>Every property read goes back to the buffer.</summary>
        Lazy,

        /// <summary>Each property is read from the buffer once, on first use.</summary>
        Progressive,

        /// <summary>Everything is read up front into ordinary, editable objects.</summary>
        GreedyMutable,
    }

    /// <summary>Handed to the constructors of parsed objects.</summary>
    public sealed class FlatBufferDeserializationContext
    {
        public FlatBufferDeserializationContext(FlatBufferDeserializationOption option)
        {
            this.Option = option;
        }

        internal FlatBufferDeserializationOption Option { get; }
    }

    /// <summary>Little-endian reads from a serialized buffer.</summary>
    public interface IInputBuffer
    {
        byte ReadByte(int offset);

        uint ReadUInt(int offset);

        ulong ReadULong(int offset);

        /// <summary>
        /// The bytes [start, start + length) of the buffer, as memory over the buffer's own bytes
        /// (the read-only buffer hands out a copy). Used by ReadString and ReadByteMemoryBlock.
        /// </summary>
        internal Memory<byte> GetByteMemory(int start, int length);
    }

    public readonly struct ArrayInputBuffer : IInputBuffer
    {
        private readonly byte[] array;

        public ArrayInputBuffer(byte[] array)
        {
            this.array = array;
        }

        public byte ReadByte(int offset) => this.array[offset];

        public uint ReadUInt(int offset) => BinaryPrimitives.ReadUInt32LittleEndian(this.array.AsSpan(offset));

        public ulong ReadULong(int offset) => BinaryPrimitives.ReadUInt64LittleEndian(this.array.AsSpan(offset));

        Memory<byte> IInputBuffer.GetByteMemory(int start, int length) => new Memory<byte>(this.array, start, length);
    }

    public readonly struct ArraySegmentInputBuffer : IInputBuffer
    {
        private readonly ArraySegment<byte> segment;

        public ArraySegmentInputBuffer(ArraySegment<byte> segment)
        {
            this.segment = segment;
        }

        public byte ReadByte(int offset) => this.segment.AsSpan()[offset];

        public uint ReadUInt(int offset) => BinaryPrimitives.ReadUInt32LittleEndian(this.segment.AsSpan(offset));

        public ulong ReadULong(int offset) => BinaryPrimitives.ReadUInt64LittleEndian(this.segment.AsSpan(offset));

        Memory<byte> IInputBuffer.GetByteMemory(int start, int length) => this.segment.AsMemory(start, length);
    }

    public readonly struct MemoryInputBuffer : IInputBuffer
    {
        private readonly Memory<byte> memory;

        public MemoryInputBuffer(Memory<byte> memory)
        {
            this.memory = memory;
        }

        public byte ReadByte(int offset) => this.memory.Span[offset];

        public uint ReadUInt(int offset) => BinaryPrimitives.ReadUInt32LittleEndian(this.memory.Span.Slice(offset));

        public ulong ReadULong(int offset) => BinaryPrimitives.ReadUInt64LittleEndian(this.memory.Span.Slice(offset));

        Memory<byte> IInputBuffer.GetByteMemory(int start, int length) => this.memory.Slice(start, length);
    }

    public readonly struct ReadOnlyMemoryInputBuffer : IInputBuffer
    {
        private readonly ReadOnlyMemory<byte> memory;

        public ReadOnlyMemoryInputBuffer(ReadOnlyMemory<byte> memory)
        {
            this.memory = memory;
        }

        public byte ReadByte(int offset) => this.memory.Span[offset];

        public uint ReadUInt(int offset) => BinaryPrimitives.ReadUInt32LittleEndian(this.memory.Span.Slice(offset));

        public ulong ReadULong(int offset) => BinaryPrimitives.ReadUInt64LittleEndian(this.memory.Span.Slice(offset));

        // The bytes of a read-only buffer must not become writable through a Memory<byte>, so
        // this hands out a copy rather than memory over the buffer itself.
        Memory<byte> IInputBuffer.GetByteMemory(int start, int length) => this.memory.Slice(start, length).ToArray();
    }

    /// <summary>Little-endian writes into a span.</summary>
    public interface ISpanWriter
    {
        void WriteByte(Span<byte> span, byte value, int offset);

        void WriteUShort(Span<byte> span, ushort value, int offset);

        void WriteInt(Span<byte> span, int value, int offset);

        void WriteULong(Span<byte> span, ulong value, int offset);
    }

    public struct SpanWriter : ISpanWriter
    {
        public void WriteByte(Span<byte> span, byte value, int offset) => span[offset] = value;

        public void WriteUShort(Span<byte> span, ushort value, int offset) => BinaryPrimitives.WriteUInt16LittleEndian(span.Slice(offset), value);

        public void WriteInt(Span<byte> span, int value, int offset) => BinaryPrimitives.WriteInt32LittleEndian(span.Slice(offset), value);

        public void WriteULong(Span<byte> span, ulong value, int offset) => BinaryPrimitives.WriteUInt64LittleEndian(span.Slice(offset), value);
    }

    /// <summary>Implemented by the objects that a parse returns.</summary>
    public interface IFlatBufferDeserializedObject
    {
        Type TableOrStructType { get; }

        FlatBufferDeserializationContext DeserializationContext { get; }

        IInputBuffer? InputBuffer { get; }

        bool CanSerializeWithMemoryCopy { get; }
    }

    /// <summary>A parsed object that can be handed back for reuse.</summary>
    public interface IPoolableObject
    {
        void ReturnToPool(bool force = false);
    }

    /// <summary>A small per-type pool of objects, safe to use from several threads.</summary>
    public static class ObjectPool
    {
        private const int MaxItemsPerType = 32;

        public static bool TryGet<T>([MaybeNullWhen(false)] out T item)
        {
            Stack<T> items = Items<T>.Stack;
            lock (items)
            {
                return items.TryPop(out item);
            }
        }

        public static void Return<T>(T item)
        {
            Stack<T> items = Items<T>.Stack;
            lock (items)
            {
                if (items.Count < MaxItemsPerType)
                {
                    items.Push(item);
                }
            }
        }

        private static class Items<T>
        {
            public static readonly Stack<T> Stack = new Stack<T>();
        }
    }

    /// <summary>Non-generic view of a serializer.</summary>
    public interface ISerializer
    {
    }

    /// <summary>Writes and parses one root type.</summary>
    public interface ISerializer<T> : ISerializer
    {
        /// <summary>An upper bound of the bytes that <see cref="Write(Span{byte}, T)"/> needs for the item.</summary>
        int GetMaxSize(T item);

        /// <summary>Writes the item at the start of the destination and returns the number of bytes written.</summary>
        int Write(Span<byte> destination, T item);

        /// <summary>Writes the item at the start of the destination and returns the number of bytes written.</summary>
        int Write(byte[] destination, T item);

        /// <summary>Parses a buffer, by default with the option the serializer was made with.</summary>
        T Parse(byte[] data, FlatBufferDeserializationOption? option = null);

        /// <summary>Parses a buffer, by default with the option the serializer was made with.</summary>
        T Parse<TInputBuffer>(TInputBuffer buffer, FlatBufferDeserializationOption? option = null)
            where TInputBuffer : IInputBuffer;
    }

    public interface IFlatBufferSerializable
    {
        ISerializer Serializer { get; }
    }

    public interface IFlatBufferSerializable<T>
    {
        ISerializer<T> Serializer { get; }
    }

    public static class ISerializerExtensions
    {
        /// <summary>Wraps a generated serializer; parses use <paramref name="option"/> unless told otherwise.</summary>
        public static ISerializer<T> AsISerializer<T>(this IGeneratedSerializer<T> serializer, FlatBufferDeserializationOption option)
        {
            return new GeneratedSerializerWrapper<T>(serializer, option);
        }

        private sealed class GeneratedSerializerWrapper<T> : ISerializer<T>
        {
            // Nesting depth allowed to a parse.
            private const short DefaultDepthLimit = 1000;

            private readonly IGeneratedSerializer<T> inner;
            private readonly FlatBufferDeserializationOption option;

            public GeneratedSerializerWrapper(IGeneratedSerializer<T> inner, FlatBufferDeserializationOption option)
            {
                this.inner = inner;
                this.option = option;
            }

            public int GetMaxSize(T item) => this.inner.GetMaxSize(item);

            public int Write(byte[] destination, T item) => this.Write(destination.AsSpan(), item);

            public int Write(Span<byte> destination, T item)
            {
                // Padding is never written, so start from zeros to make the output deterministic.
                destination.Clear();
                var context = new SerializationContext(destination.Length);
                this.inner.Write(default(SpanWriter), destination, item, context);
                return context.Offset;
            }

            public T Parse(byte[] data, FlatBufferDeserializationOption? option = null)
                => this.Parse(new ArrayInputBuffer(data), option);

            public T Parse<TInputBuffer>(TInputBuffer buffer, FlatBufferDeserializationOption? option = null)
                where TInputBuffer : IInputBuffer
            {
                var arguments = new GeneratedSerializerParseArguments { Offset = 0, DepthLimit = DefaultDepthLimit };
                return (option ?? this.option) switch
                {
                    FlatBufferDeserializationOption.Lazy => this.inner.ParseLazy(buffer, in arguments),
                    FlatBufferDeserializationOption.Progressive => this.inner.ParseProgressive(buffer, in arguments),
                    FlatBufferDeserializationOption.GreedyMutable => this.inner.ParseGreedyMutable(buffer, in arguments),
                    var other => throw new ArgumentOutOfRangeException(nameof(option), other, "Unknown deserialization option."),
                };
            }
        }
    }

    /// <summary>Key lookup in vectors of tables sorted by their key.</summary>
    public static class SortedVectorHelpers
    {
        /// <summary>Called from a sortable table's static constructor to register its key.</summary>
        public static void RegisterKeyLookup<TTable, TKey>(Func<TTable, TKey> getKey, int index)
            where TTable : class, ISortableTable<TKey>
        {
            _ = index;
            KeyLookup<TTable, TKey>.GetKey = getKey;
        }

        /// <summary>
        /// Binary search of a list sorted by key, in FlatBuffers key order: numbers by value,
        /// strings by their UTF-8 bytes. Returns null when no entry has the key.
        /// </summary>
        public static TTable? BinarySearchByFlatBufferKey<TTable, TKey>(this IList<TTable> list, TKey key)
            where TTable : class, ISortableTable<TKey>
        {
            if (key is null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            RuntimeHelpers.RunClassConstructor(typeof(TTable).TypeHandle);
            Func<TTable, TKey> getKey = KeyLookup<TTable, TKey>.GetKey
                ?? throw new InvalidOperationException($"No key is registered for type '{typeof(TTable).FullName}'.");

            byte[]? keyUtf8 = key is string s ? Encoding.UTF8.GetBytes(s) : null;

            int low = 0;
            int high = list.Count - 1;
            while (low <= high)
            {
                int mid = low + ((high - low) / 2);
                TTable item = list[mid];
                TKey itemKey = getKey(item);

                int comparison = keyUtf8 is not null
                    ? Encoding.UTF8.GetBytes((string)(object)itemKey!).AsSpan().SequenceCompareTo(keyUtf8)
                    : Comparer<TKey>.Default.Compare(itemKey, key);

                if (comparison == 0)
                {
                    return item;
                }

                if (comparison < 0)
                {
                    low = mid + 1;
                }
                else
                {
                    high = mid - 1;
                }
            }

            return null;
        }

        private static class KeyLookup<TTable, TKey>
        {
            public static Func<TTable, TKey>? GetKey;
        }
    }
}
