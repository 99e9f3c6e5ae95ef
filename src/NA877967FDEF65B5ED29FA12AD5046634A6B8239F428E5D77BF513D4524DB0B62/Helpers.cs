#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable CS0109 // new keyword not required
#pragma warning disable SA1201 // Items should appear in the correct order
#pragma warning disable SA1204 // Static elements should appear before instance elements
#pragma warning disable SA1649 // File name should match first type name
#nullable enable
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.NA877967FDEF65B5ED29FA12AD5046634A6B8239F428E5D77BF513D4524DB0B62
{
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using StringHelpers = global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers;

    /// <summary>
    /// Size estimation, writing and three reading modes for a vector of strings
    /// (branetor.string_multimap.MapEntry.Values). The vector is a 4-byte count followed by one
    /// 4-byte uoffset slot per item; each slot points at its string, which the string helpers
    /// write and read.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Returns an upper bound on the bytes Serialize may need for this list. Every item must be
        /// non-null.
        /// </summary>
        internal static int GetMaxSize(IList<string> value)
        {
            int count = value.Count;
            // Fixed base, the same as the other vector helpers: it covers the 4-byte count and the
            // up to 3 bytes of padding AllocateVector may insert to align it, with room to spare.
            int maxSize = 14;

            // Arrays and List<T> are indexed directly rather than through IList; all three
            // branches add the same amounts. Each item costs its 4-byte uoffset slot inside the
            // vector plus the string helper's bound for the string data the slot points at (the
            // string bound does not include the slot, just as a table field's string is sized
            // apart from the field slot the table reserves).
            if (value is string[] arrayValue)
            {
                for (int i = 0; i < arrayValue.Length; ++i)
                {
                    var item = arrayValue[i];
                    // A null item throws here, during sizing, before Serialize writes any bytes.
                    SerializationHelpers.EnsureNonNull(item);
                    maxSize += sizeof(uint) + StringHelpers.GetMaxSize(item);
                }
            }
            else if (value is List<string> listValue)
            {
                for (int i = 0; i < listValue.Count; ++i)
                {
                    var item = listValue[i];
                    SerializationHelpers.EnsureNonNull(item);
                    maxSize += sizeof(uint) + StringHelpers.GetMaxSize(item);
                }
            }
            else
            {
                for (int i = 0; i < count; ++i)
                {
                    var item = value[i];
                    SerializationHelpers.EnsureNonNull(item);
                    maxSize += sizeof(uint) + StringHelpers.GetMaxSize(item);
                }
            }

            return maxSize;
        }

        /// <summary>
        /// Writes the count and one uoffset slot per item, in list order, then hands each slot to
        /// the string helper, which places the string and fills the slot. A null item throws.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, global::System.Span<byte> span, IList<string> value, int offset, SerializationContext context, TableFieldContext fieldContext)
            where TSpanWriter : ISpanWriter
        {
            int count = value.Count;

            // Reserves the 4-byte count plus count 4-byte slots, aligned to 4, and returns where
            // the count goes.
            int vectorOffset = context.AllocateVector(4, count, 4);
            // The field slot at offset gets the relative offset to the vector.
            spanWriter.WriteUOffset(span, offset, vectorOffset);
            spanWriter.WriteInt(span, count, vectorOffset);
            // Slots follow the count: with the vector at 100, slot 0 is at 104 and slot 1 at 108.
            vectorOffset += sizeof(uint);

            if (value is string[] arrayValue)
            {
                for (int i = 0; i < arrayValue.Length; ++i)
                {
                    var item = arrayValue[i];
                    SerializationHelpers.EnsureNonNull(item);
                    StringHelpers.Serialize<TSpanWriter>(spanWriter, span, item, vectorOffset, context, fieldContext);
                    vectorOffset += sizeof(uint);
                }
            }
            else if (value is List<string> listValue)
            {
                for (int i = 0; i < listValue.Count; ++i)
                {
                    var item = listValue[i];
                    SerializationHelpers.EnsureNonNull(item);
                    StringHelpers.Serialize<TSpanWriter>(spanWriter, span, item, vectorOffset, context, fieldContext);
                    vectorOffset += sizeof(uint);
                }
            }
            else
            {
                for (int i = 0; i < count; ++i)
                {
                    var item = value[i];
                    SerializationHelpers.EnsureNonNull(item);
                    StringHelpers.Serialize<TSpanWriter>(spanWriter, span, item, vectorOffset, context, fieldContext);
                    vectorOffset += sizeof(uint);
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static IList<string> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            // The slot at offset holds an offset relative to itself: a slot at 20 holding 40 puts
            // the vector's count at 60 and its first item slot at 64.
            return GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static IList<string> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static IList<string> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        /// <summary>
        /// Read-only view that decodes a string from the buffer on every access and caches
        /// nothing. Every change throws.
        /// </summary>
        [DebuggerDisplay("Lazy [ string ], Count = {Count}")]
        internal sealed class GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Lazy<TInputBuffer>
            : IList<string>
            , IReadOnlyList<string>
            , IFlatBufferDeserializedVector
            , IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            private int offset;
            private int count;
            private TInputBuffer buffer = default!;
            private TableFieldContext? fieldContext;
            private short remainingDepth;

            // Used by object pool.
            private int inUse = 1;

            /// <summary>
            /// Instances come only from GetOrCreate, which reuses pooled ones.
            /// </summary>
            private GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Lazy()
            {
            }

            public static GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Lazy<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Lazy<TInputBuffer>? item))
                {
                    item = new GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Lazy<TInputBuffer>();
                }

                // The count is read as unsigned and cast to int; item slots start right after it.
                item!.count = (int)memory.ReadUInt(offset);
                item.offset = offset + sizeof(uint);
                item.buffer = memory;
                item.fieldContext = fieldContext;
                item.remainingDepth = remainingDepth;
                // A pooled instance arrives with inUse at 0; it is re-armed so the next
                // ReturnToPool runs exactly once.
                item.inUse = 1;
                return item;
            }

            public string this[int index]
            {
                get => this.SafeParseItem(index);
                set
                {
                    // The index is checked first, so a bad index reports a range error rather
                    // than the not-mutable one.
                    VectorUtilities.CheckIndex(index, this.count);
                    this.UnsafeWriteThrough(index, value);
                }
            }

            public int Count => this.count;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Lazy;

            public void ReturnToPool(bool force = false)
            {
                // Only the first caller that flips inUse from 1 to 0 resets and pools the instance,
                // so a repeated or concurrent call cannot pool it twice.
                if (ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force)
                    && global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                {
                    // mark as trash; a pooled instance keeps no reference to the old buffer.
                    this.count = -1;
                    this.offset = -1;
                    this.buffer = default!;
                    this.fieldContext = null;
                    this.remainingDepth = -1;

                    ObjectPool.Return(this);
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private string SafeParseItem(int index)
            {
                VectorUtilities.CheckIndex(index, this.count);
                return this.UnsafeParseItem(index);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private string UnsafeParseItem(int index)
            {
                // Each item is a 4-byte uoffset slot, so index << 2 is index * 4. The string
                // helper follows the slot to the string.
                int itemOffset = this.offset + (index << 2);
                return StringHelpers.Parse(this.buffer, itemOffset, this.remainingDepth);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, string value)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public bool Contains(string item)
            {
                return VectorsCommon.Contains(this, item);
            }

            public int IndexOf(string item)
            {
                return VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(string[] array, int arrayIndex)
            {
                VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public IEnumerator<string> GetEnumerator()
            {
                return VectorsCommon.GetEnumerator(this);
            }

            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            public bool IsReadOnly => true;

            public void Add(string item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Clear()
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Insert(int index, string item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void RemoveAt(int index)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public bool Remove(string item)
            {
                return FSThrow.NotMutable_DeserializedVector<bool>();
            }

            IInputBuffer IFlatBufferDeserializedVector.InputBuffer => this.buffer;

            /// <summary>
            /// Each item is a 4-byte uoffset slot in the buffer, not the string bytes.
            /// </summary>
            int IFlatBufferDeserializedVector.ItemSize => 4;

            int IFlatBufferDeserializedVector.OffsetBase => this.offset;

            object IFlatBufferDeserializedVector.ItemAt(int index)
            {
                return this.SafeParseItem(index);
            }

            int IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                VectorUtilities.CheckIndex(index, this.Count);
                // The absolute position of the item's slot, not dereferenced.
                return this.offset + (index << 2);
            }
        }

        /// <summary>
        /// Read-only view that decodes each string on first access and keeps it in rows of 32
        /// rented from the shared array pool, so later reads of that index return the same string.
        /// Every change throws.
        /// </summary>
        [DebuggerDisplay("Progressive [ string ], Count = {Count}")]
        internal sealed class GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Progressive<TInputBuffer>
            : IList<string>
            , IReadOnlyList<string>
            , IFlatBufferDeserializedVector
            , IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// The chunk size, determines the row length.
            /// </summary>
            private const uint ChunkSize = 32;

            private int offset;
            private int count;
            private TInputBuffer buffer = default!;
            private TableFieldContext? fieldContext;
            private short remainingDepth;

            /// <summary>
            /// Rows of cached strings. A null slot means "not decoded yet"; a decoded string is
            /// never null (an empty string is "", not null), so the marker is unambiguous.
            /// </summary>
            private string?[]?[]? items;

            // Used by object pool.
            private int inUse = 1;

            private GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Progressive()
            {
            }

            public static GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Progressive<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Progressive<TInputBuffer>? item))
                {
                    item = new GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_Progressive<TInputBuffer>();
                }

                item!.count = (int)memory.ReadUInt(offset);
                item.offset = offset + sizeof(uint);
                item.buffer = memory;
                item.fieldContext = fieldContext;
                item.remainingDepth = remainingDepth;

                // One row per 32 items plus one, so 70 items give 3 rows, 64 give 3 and 0 give 1.
                int rowCount = (int)(item.count / ChunkSize) + 1;
                var root = global::System.Buffers.ArrayPool<string?[]?>.Shared.Rent(rowCount);
                // string[] and string[][] arrays come from the process-wide shared pools, which
                // other code also rents from and may return uncleared. A stale slot here would be
                // taken for a row of this vector (and handed back to the pool as ours), so the
                // whole rented array starts cleared; the rows are cleared in CreateRow likewise.
                global::System.Array.Clear(root, 0, root.Length);
                item.items = root;
                item.inUse = 1;
                return item;
            }

            public string this[int index]
            {
                get => this.ProgressiveGet(index);
                set => this.ProgressiveSet(index, value);
            }

            public int Count => this.count;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Progressive;

            public void ReturnToPool(bool force = false)
            {
                if (ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force)
                    && global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                {
                    // mark as trash
                    this.count = -1;
                    this.offset = -1;
                    this.buffer = default!;
                    this.fieldContext = null;
                    this.remainingDepth = -1;

                    // Detach the rows before handing them back, to shorten the time the instance
                    // points at pooled arrays.
                    var itemsCopy = this.items;
                    this.items = null;

                    if (itemsCopy != null)
                    {
                        for (int i = 0; i < itemsCopy.Length; ++i)
                        {
                            var row = itemsCopy[i];
                            if (row != null)
                            {
                                // Rows go back cleared, so cached strings are not handed to the
                                // next renter as if already decoded.
                                global::System.Buffers.ArrayPool<string?>.Shared.Return(row, clearArray: true);
                                // The outer array goes back uncleared, so each used slot is nulled
                                // here.
                                itemsCopy[i] = null;
                            }
                        }

                        global::System.Buffers.ArrayPool<string?[]?>.Shared.Return(itemsCopy, clearArray: false);
                    }

                    // Pooled whether or not there were rows to give back.
                    ObjectPool.Return(this);
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static void GetAddress(uint index, out uint rowIndex, out uint colIndex)
            {
                // Index 70 maps to row 2, column 6. The index is cast to uint only after
                // CheckIndex has rejected negative values.
                rowIndex = index / ChunkSize;
                colIndex = index % ChunkSize;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private string?[] GetOrCreateRow(string?[]?[] items, uint rowIndex)
            {
                // Rows are created on first touch, so a range that is never read never rents one.
                return items[rowIndex] ?? this.CreateRow(items, rowIndex);
            }

            /// <summary>
            /// Kept out of line so the common path in GetOrCreateRow stays small when inlined.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string?[] CreateRow(string?[]?[] items, uint rowIndex)
            {
                // Only the first 32 slots are used, even if the pool hands back a longer array.
                var row = global::System.Buffers.ArrayPool<string?>.Shared.Rent((int)ChunkSize);
                // The shared string[] pool is used by other code too, which may return arrays
                // uncleared; a leftover string would read as an already-decoded item.
                global::System.Array.Clear(row, 0, (int)ChunkSize);
                items[rowIndex] = row;
                return row;
            }

            private string ProgressiveGet(int index)
            {
                // The check must come before the uint cast, which would turn a negative index into
                // a huge row number.
                VectorUtilities.CheckIndex(index, this.count);
                GetAddress((uint)index, out uint rowIndex, out uint colIndex);

                var row = this.GetOrCreateRow(this.items!, rowIndex);
                var item = row[colIndex];

                // A null slot means not decoded yet; the decoded string is stored so later reads
                // of this index return the same object.
                if (item is null)
                {
                    item = this.UnsafeParseItem(index);
                    row[colIndex] = item;
                }

                return item;
            }

            private void ProgressiveSet(int index, string value)
            {
                this.InlineProgressiveSet(index, value);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void InlineProgressiveSet(int index, string value)
            {
                VectorUtilities.CheckIndex(index, this.count);
                this.UnsafeWriteThrough(index, value);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private string UnsafeParseItem(int index)
            {
                int itemOffset = this.offset + (index << 2);
                return this.UnsafeParseFromOffset(itemOffset);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private string UnsafeParseFromOffset(int offset)
            {
                return StringHelpers.Parse(this.buffer, offset, this.remainingDepth);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, string value)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public bool Contains(string item)
            {
                return VectorsCommon.Contains(this, item);
            }

            public int IndexOf(string item)
            {
                return VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(string[] array, int arrayIndex)
            {
                VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public IEnumerator<string> GetEnumerator()
            {
                return VectorsCommon.GetEnumerator(this);
            }

            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            public bool IsReadOnly => true;

            public void Add(string item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Clear()
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Insert(int index, string item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void RemoveAt(int index)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public bool Remove(string item)
            {
                return FSThrow.NotMutable_DeserializedVector<bool>();
            }

            IInputBuffer IFlatBufferDeserializedVector.InputBuffer => this.buffer;

            int IFlatBufferDeserializedVector.ItemSize => 4;

            int IFlatBufferDeserializedVector.OffsetBase => this.offset;

            object IFlatBufferDeserializedVector.ItemAt(int index)
            {
                return this.ProgressiveGet(index);
            }

            int IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (index << 2);
            }
        }

        /// <summary>
        /// An editable list filled with every decoded string when it is created; it keeps no link
        /// to the buffer.
        /// </summary>
        [DebuggerDisplay("GreedyMutable [ string ], Count = {Count}")]
        internal sealed class GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_GreedyMutable<TInputBuffer>
            : IList<string>
            , IReadOnlyList<string>
            , IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            private TableFieldContext? fieldContext;
            private readonly List<string> list;

            // Used by object pool.
            private int inUse = 1;

            private GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_GreedyMutable(int count)
            {
                this.list = new List<string>(count);
            }

            public static GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth, TableFieldContext fieldContext)
            {
                // The count is read before the pool lookup so a new instance can size its list to
                // it; a pooled instance reuses its cleared list at the capacity it already has.
                int count = (int)buffer.ReadUInt(offset);
                offset += sizeof(uint);

                if (!ObjectPool.TryGet(out GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_GreedyMutable<TInputBuffer>? result))
                {
                    result = new GeneratedVector_ed30dcd8b02def08bfe043a24b3fe130_GreedyMutable<TInputBuffer>(count);
                }

                var list = result!.list;
                // Every string is decoded now, in order, one 4-byte slot apart.
                for (int i = 0; i < count; ++i)
                {
                    var newItem = StringHelpers.Parse(buffer, offset, remainingDepth);
                    list.Add(newItem);
                    offset += sizeof(uint);
                }

                result.fieldContext = fieldContext;
                result.inUse = 1;
                return result;
            }

            public void ReturnToPool(bool force)
            {
                // Returned to the pool only when forced; the exchange lets exactly one caller do
                // it. The list is cleared so a reused instance starts empty and keeps no strings
                // reachable from the pool.
                if (force && global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) != 0)
                {
                    this.list.Clear();
                    ObjectPool.Return(this);
                }
            }

            public string this[int index]
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => this.GetItem(index);
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                set => this.SetItem(index, value);
            }

            public int Count => this.list.Count;

            public bool IsReadOnly => false;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.GreedyMutable;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private string GetItem(int index)
            {
                // The List indexer does the range check.
                return this.list[index];
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void SetItem(int index, string value)
            {
                this.list[index] = value;
            }

            public void Add(string item)
            {
                this.list.Add(item);
            }

            public void Clear()
            {
                this.list.Clear();
            }

            public void Insert(int index, string item)
            {
                this.list.Insert(index, item);
            }

            public void RemoveAt(int index)
            {
                this.list.RemoveAt(index);
            }

            public bool Remove(string item)
            {
                return this.list.Remove(item);
            }

            public bool Contains(string item)
            {
                return VectorsCommon.Contains(this, item);
            }

            public int IndexOf(string item)
            {
                return VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(string[] array, int arrayIndex)
            {
                VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public IEnumerator<string> GetEnumerator()
            {
                return VectorsCommon.GetEnumerator(this);
            }

            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }
    }
}
#nullable restore
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
#pragma warning restore CS0109 // new keyword not required
#pragma warning restore SA1201 // Items should appear in the correct order
#pragma warning restore SA1204 // Static elements should appear before instance elements
#pragma warning restore SA1649 // File name should match first type name
