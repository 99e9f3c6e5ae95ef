/*
 * Computes the size of, writes and reads back a vector of MapEntryData elements. GetMaxSize gives
 * a byte bound for the list. Serialize writes a relative offset to a length-prefixed run of 4-byte
 * slots and has the element-level Helpers fill each slot. The three Parse methods follow that
 * relative offset to the length prefix and wrap the vector in one of three list classes. Lazy
 * parses an element on every read, Progressive parses each slot once and caches it in 32-wide rows
 * rented from ArrayPool, and GreedyMutable parses everything up front into a List. Each list class
 * takes its instance from ObjectPool when it can, resets it in GetOrCreate, and gives it back in
 * ReturnToPool, where an Interlocked swap of inUse lets only one caller release it.
 */
#pragma warning disable 1591, 612, 618, 105

namespace FlatSharp.Compiler.Generated.N624A38C2F7BB0C975B352A7A84BAF0FF917BA7BD74045713CD37E4E9B7A56FAC
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Buffers;
    using System.Threading;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using FlatSharp;
    using FlatSharp.Attributes;
    using FlatSharp.Internal;
    
    /// <summary>
    /// Holds the size, write and parse entry points for the MapEntryData vector, plus the three
    /// list classes that the parse paths return.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Returns a byte count meant to cover what Serialize writes for this list. Every element
        /// goes through EnsureNonNull before its own bound is added. Example: three elements whose
        /// own bounds are 20 each give 14 + 12 + 60 = 86.
        /// </summary>
        internal static int GetMaxSize(global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData> value)
        {
            // Read once, so the default branch below loops to this captured count rather than
            // asking the interface again.
            var itemCount = value.Count;
            // The total starts from a fixed base of 14 plus each entry's 4-byte slot, and each
            // entry adds its own maximum, so the result is an upper bound rather than the exact
            // length. An empty list yields 14.
            var __totalSize = 14 + (4 * itemCount);

            // Arrays and List<T> are indexed through their concrete types, and any other IList
            // falls back to the interface indexer. All three branches add the same amounts.
            switch (value)
            {
                case global::branetor.data_multimap.MapEntryData[] typedValue:
                {
                    for (int i = 0; i < typedValue.Length; ++i)
                    {
                        var item = typedValue[i];
                        global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                        // Adds the element's own bound, as computed by the element-level Helpers.
                        __totalSize += global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.GetMaxSize(item);
                    }
                    break;
                }
                case global::System.Collections.Generic.List<global::branetor.data_multimap.MapEntryData> typedValue:
                {
                    for (int i = 0; i < typedValue.Count; ++i)
                    {
                        var item = typedValue[i];
                        global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                        __totalSize += global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.GetMaxSize(item);
                    }
                    break;
                }
                default:
                    // Bounded by the count captured at entry, not by a fresh value.Count.
                    for (int i = 0; i < itemCount; ++i)
                    {
                        var item = value[i];
                        global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                        __totalSize += global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.GetMaxSize(item);
                    }
                    break;
            }

            return __totalSize;
        }

        /// <summary>
        /// Writes at offset a relative pointer to a newly reserved vector, then the element count,
        /// then one 4-byte slot per element in list order. Each element is checked with
        /// EnsureNonNull and its slot is filled by the element-level Serialize.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData> value, int offset, global::FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            var itemCount = value.Count;
            // The returned position is where the 4-byte length prefix goes, and slot 0 follows it.
            var vectorOffset = context.AllocateVector(4, itemCount, 4);
            // Stores the pointer before the contents are written. Parse_* reverses this by adding
            // the value read at offset to offset itself.
            spanWriter.WriteUOffset(span, offset, vectorOffset);

            // Write the length of the vector.
            spanWriter.WriteInt(span, itemCount, vectorOffset);
            // vectorOffset now addresses slot 0. Example: a vector reserved at 100 has its count
            // at 100 and slot i at 104 + 4*i.
            vectorOffset += 4;

            switch (value)
            {
                case global::branetor.data_multimap.MapEntryData[] typedValue:
                {
                    for (int i = 0; i < typedValue.Length; ++i)
                    {
                        var item = typedValue[i];
                        global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                        // The element serializer receives the slot position, and the slot advances
                        // by 4 per element. Element i therefore sits at base + 4 + 4*i, which is
                        // the same arithmetic UnsafeParseItem uses when reading.
                        global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.Serialize<TSpanWriter>(spanWriter, span, item, vectorOffset, context);
                        vectorOffset += 4;
                    }
                    break;
                }
                case global::System.Collections.Generic.List<global::branetor.data_multimap.MapEntryData> typedValue:
                {
                    for (int i = 0; i < typedValue.Count; ++i)
                    {
                        var item = typedValue[i];
                        global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                        global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.Serialize<TSpanWriter>(spanWriter, span, item, vectorOffset, context);
                        vectorOffset += 4;
                    }
                    break;
                }
                default:
                    for (int i = 0; i < itemCount; ++i)
                    {
                        var item = value[i];
                        global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                        global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.Serialize<TSpanWriter>(spanWriter, span, item, vectorOffset, context);
                        vectorOffset += 4;
                    }
                    break;
            }
        }

        /// <summary>
        /// offset is the position of the stored relative pointer. Adding the value read there
        /// yields the vector's length prefix, which GetOrCreate expects. The three Parse methods
        /// differ only in which list class they build.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }
        
        /// <summary>
        /// Keeps only the buffer, the position of slot 0 and the count. Each indexer read calls the
        /// element parser again at that slot, and no parsed element is stored. Every mutating
        /// member goes to FSThrow, so the list is read-only.
        /// </summary>
        [DebuggerDisplay("Lazy [ MapEntryData ], Count = {Count}")]
        internal sealed class GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Lazy<TInputBuffer> : global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>, global::System.Collections.Generic.IReadOnlyList<global::branetor.data_multimap.MapEntryData>, global::FlatSharp.Internal.IFlatBufferDeserializedVector, IPoolableObject where TInputBuffer : IInputBuffer
        {

            /// <summary>
            /// Position of slot 0, already past the length prefix. It is set to -1 while the
            /// instance sits in the pool.
            /// </summary>
            private int offset;
            /// <summary>
            /// Taken from the vector's length prefix when the instance is handed out, and -1 while
            /// pooled.
            /// </summary>
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;

            // Used by object pool.
            private int inUse = 1; 
            
            /// <summary>
            /// Private, so instances come only from GetOrCreate, either pooled or new.
            /// </summary>
            private GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Lazy() 
            {
            }
            
            /// <summary>
            /// memory is expected to point at the vector's length prefix. Every field is
            /// overwritten here, so a pooled instance keeps nothing from its previous use.
            /// </summary>
            public static GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Lazy<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
               if (!ObjectPool.TryGet<GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Lazy<TInputBuffer>>(out var result))
               {
                   result = new GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Lazy<TInputBuffer>();
               }
            
               result.count = (int)memory.ReadUInt(offset);
               // Skips the 4-byte length, so slot i is at offset + 4*i.
               result.offset = offset + sizeof(uint);
               result.buffer = memory;
               result.fieldContext = fieldContext;
               result.remainingDepth = remainingDepth;
               // Needed because ReturnToPool set it to 0 before the instance went back to the
               // pool.
               result.inUse = 1;
               return result;
            }

            public global::branetor.data_multimap.MapEntryData this[int index]
            {
                get => this.SafeParseItem(index);
                // The index is checked before the write-through call. That call only raises the
                // not-mutable error, so assignment never changes the buffer.
                set
                {
                    FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                    this.UnsafeWriteThrough(index, value);
                }
            }

            public int Count => this.count;
            
            public FlatBufferDeserializationOption DeserializationOption { get { return FlatBufferDeserializationOption.Lazy; } }            

            /// <summary>
            /// Acts only when ShouldReturnToPool allows it for the Lazy option and force, and only
            /// if inUse was still 1. A second call finds 0 and does nothing. Fields get sentinels
            /// so the pooled instance holds no buffer or context.
            /// </summary>
            public void ReturnToPool(bool force = false)
            {
                if (ObjectPoolDisposalState.ShouldReturnToPool(DeserializationOption, force) && Interlocked.Exchange(ref this.inUse, 0) == 1)
                {
                    this.count = -1;
                    this.offset = -1;
                    this.buffer = default(TInputBuffer);
                    this.fieldContext = null;
                    this.remainingDepth = -1;
                    ObjectPool.Return(this);
                }
            }
            
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Lazy<TInputBuffer> SafeParseItem(int index)
            {
                // Checks index against count. UnsafeParseItem does no check of its own, so reads
                // from outside this class should come through here.
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                return this.UnsafeParseItem(index);
            }
            
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Lazy<TInputBuffer> UnsafeParseItem(int index)
            {
                // Example: with offset 104 and index 3, the slot is at 104 + 12 = 116.
                // remainingDepth is passed along unchanged.
                int itemOffset = this.offset + (sizeof(uint) * index);
                return global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.Parse_Lazy(this.buffer, itemOffset, this.remainingDepth);
            }
            
            /// <summary>
            /// Contains, IndexOf, CopyTo and GetEnumerator all hand this list to VectorsCommon
            /// rather than working over the buffer themselves.
            /// </summary>
            public bool Contains(global::branetor.data_multimap.MapEntryData item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }
            
            /// <summary>
            /// Has no write path. It only calls FSThrow.NotMutable_DeserializedVector.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, global::branetor.data_multimap.MapEntryData value)
            {
                FSThrow.NotMutable_DeserializedVector();
            }
            
            public int IndexOf(global::branetor.data_multimap.MapEntryData item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }
            
            public void CopyTo(global::branetor.data_multimap.MapEntryData[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }
            
            public global::System.Collections.Generic.IEnumerator<global::branetor.data_multimap.MapEntryData> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }
            
            System.Collections.IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Agrees with Add, Clear, Insert, RemoveAt and Remove, each of which only calls
            /// FSThrow.
            /// </summary>
            public bool IsReadOnly => true;

            public void Add(global::branetor.data_multimap.MapEntryData item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Clear()
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Insert(int index, global::branetor.data_multimap.MapEntryData item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void RemoveAt(int index)
            {
                FSThrow.NotMutable_DeserializedVector();
            }
            

            public bool Remove(global::branetor.data_multimap.MapEntryData item)
            {
                // The generic form gives Remove a bool to return.
                return FSThrow.NotMutable_DeserializedVector<bool>();
            }

            /// <summary>
            /// These explicit members expose the raw layout: the buffer, a 4-byte slot size, and
            /// the position of slot 0.
            /// </summary>
            IInputBuffer FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => sizeof(uint);
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;
            /// <summary>
            /// Goes through SafeParseItem, so the index is checked.
            /// </summary>
            object FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.SafeParseItem(index);
            /// <summary>
            /// Returns the slot position for a checked index. Example: offset 104 and index 2 give
            /// 112.
            /// </summary>
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (sizeof(uint) * index);
            }
        }
        
        /// <summary>
        /// Parses each slot at most once and caches the result in a jagged array of 32-wide rows. A
        /// row is rented only when an index inside it is first read. Like Lazy, every mutator goes
        /// to FSThrow.
        /// </summary>
        [DebuggerDisplay("Progressive [ MapEntryData ], Count = {Count}")]
        internal sealed class GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Progressive<TInputBuffer> : global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>, global::System.Collections.Generic.IReadOnlyList<global::branetor.data_multimap.MapEntryData>, global::FlatSharp.Internal.IFlatBufferDeserializedVector, IPoolableObject where TInputBuffer : IInputBuffer
        {

            /// <summary>
            /// Row width used by GetAddress. Example: index 70 maps to row 2, column 6.
            /// </summary>
            private const uint ChunkSize = 32;
            private int offset;
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;
            /// <summary>
            /// The outer array is rented in GetOrCreate. Its rows stay null until CreateRow rents
            /// them, and each filled cell holds an already-parsed element.
            /// </summary>
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>[][] items;
            
            // Used by object pool.
            private int inUse = 1;
            
            private GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Progressive() {}
            
            public static GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Progressive<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
               if (!ObjectPool.TryGet<GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Progressive<TInputBuffer>>(out var result))
               {
                   result = new GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_Progressive<TInputBuffer>();
               }
            
               // The count comes from the length prefix, and offset then moves past it to slot 0,
               // as in Lazy.
               result.count = (int)memory.ReadUInt(offset);
               result.offset = offset + sizeof(uint);
               result.buffer = memory;
               result.fieldContext = fieldContext;
               result.remainingDepth = remainingDepth;

               // count / 32 + 1 rows. Example: count 70 gives 3 rows (0..2), count 64 also gives 3
               // where 2 would do, and count 0 gives 1. Rent may return a longer array.
               int rowCount = (int)(result.count / ChunkSize) + 1;
               result.items = System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>[]>.Shared.Rent(rowCount);
               result.inUse = 1;
               return result;
            }

            public global::branetor.data_multimap.MapEntryData this[int index]
            {
                get => this.ProgressiveGet(index);
                set => this.ProgressiveSet(index, value);
            }

            public int Count => this.count;
            
            public FlatBufferDeserializationOption DeserializationOption { get { return FlatBufferDeserializationOption.Progressive; } }            

            public void ReturnToPool(bool force = false)
            {
                // The same guard as Lazy. Only the call that swaps inUse from 1 to 0 clears the
                // fields and releases the arrays.
                if (ObjectPoolDisposalState.ShouldReturnToPool(DeserializationOption, force) && Interlocked.Exchange(ref this.inUse, 0) == 1)
                {
                    this.count = -1;
                    this.offset = -1;
                    this.buffer = default(TInputBuffer);
                    this.fieldContext = null;
                    this.remainingDepth = -1;

                    // The instance drops its reference to items before the rows are handed back.
                    // If items is already null, the method returns here and ObjectPool.Return is
                    // not reached.
                    var localItems = this.items;
                    this.items = null;
                    if (localItems is null)
                    {
                        return;
                    }

                    for (int i = 0; i < localItems.Length; ++i)
                    {
                        var row = localItems[i];
                        if (row is not null)
                        {
                            // Rows go back with clearArray so the pool keeps no parsed elements.
                            // The entry is then nulled, so after the loop every entry of
                            // localItems is null even though the outer array is returned without
                            // clearing.
                            System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>>.Shared.Return(row, clearArray: true);
                            localItems[i] = null;
                        }
                    }

                    System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>[]>.Shared.Return(localItems);
                    ObjectPool.Return(this);
                }
            }
            
            
            /// <summary>
            /// The index has already passed CheckIndex, so the uint cast does not wrap. Row is
            /// index / 32 and column is index % 32.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static void GetAddress(uint index, out uint rowIndex, out uint colIndex)
            {
                rowIndex = index / ChunkSize;
                colIndex = index % ChunkSize;
            }
            
            
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>[] GetOrCreateRow(global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>[][] items, uint rowIndex)
            {
                // Fast path for a row that already exists. CreateRow is marked NoInlining, which
                // keeps the renting path out of this inlined helper.
                if (items[rowIndex] is not null)
                {
                    return items[rowIndex];
                }

                return this.CreateRow(items, rowIndex);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>[] CreateRow(global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>[][] items, uint rowIndex)
            {
                // Rent(32) can return a longer array. Only columns 0..31 are used, because
                // colIndex is always below 32.
                var row = System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>>.Shared.Rent((int)ChunkSize);
                items[rowIndex] = row;
                return row;
            }
            
            
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer> ProgressiveGet(int index)
            {   
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                GetAddress((uint)index, out var rowIndex, out var colIndex);
                var items = this.items;
                var row = this.GetOrCreateRow(items, rowIndex);
                // A null cell means the slot has not been parsed yet.
                var item = row[colIndex];
                
                if (item is null)
                {
                    // Parses on first access and stores the result, so later reads of the same
                    // index return that same object.
                    item = this.UnsafeParseItem(index);
                    row[colIndex] = item;
                }
                
                return item;
            }

            private void ProgressiveSet(int index, global::branetor.data_multimap.MapEntryData value)
            {   
                // Leads to InlineProgressiveSet, which checks the index and then reaches the
                // throwing UnsafeWriteThrough.
                this.InlineProgressiveSet(index, value);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void InlineProgressiveSet(int index, global::branetor.data_multimap.MapEntryData value)
            {
                VectorUtilities.CheckIndex(index, this.count);
                this.UnsafeWriteThrough(index, value);
            }
            
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer> UnsafeParseItem(int index)
            {
                // The same slot arithmetic as Lazy: offset + 4*index.
                int itemOffset = this.offset + (sizeof(uint) * index);
                return this.UnsafeParseFromOffset(itemOffset);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer> UnsafeParseFromOffset(int offset)
            {
                return global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.Parse_Progressive(this.buffer, offset, this.remainingDepth);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, global::branetor.data_multimap.MapEntryData value)
            {
                // Has no write path. It only calls FSThrow.NotMutable_DeserializedVector, so the
                // cached rows never change once they are filled.
                FSThrow.NotMutable_DeserializedVector();
            }
            
            public bool Contains(global::branetor.data_multimap.MapEntryData item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }
            
            public int IndexOf(global::branetor.data_multimap.MapEntryData item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }
            
            public void CopyTo(global::branetor.data_multimap.MapEntryData[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }
            
            public global::System.Collections.Generic.IEnumerator<global::branetor.data_multimap.MapEntryData> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }
            
            System.Collections.IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Agrees with every mutator below, each of which only calls FSThrow.
            /// </summary>
            public bool IsReadOnly => true;

            public void Add(global::branetor.data_multimap.MapEntryData item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Clear()
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void Insert(int index, global::branetor.data_multimap.MapEntryData item)
            {
                FSThrow.NotMutable_DeserializedVector();
            }

            public void RemoveAt(int index)
            {
                FSThrow.NotMutable_DeserializedVector();
            }
            

            public bool Remove(global::branetor.data_multimap.MapEntryData item)
            {
                return FSThrow.NotMutable_DeserializedVector<bool>();
            }

            IInputBuffer FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => sizeof(uint);
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;
            /// <summary>
            /// Uses ProgressiveGet, so access through this interface also fills and reuses the row
            /// cache.
            /// </summary>
            object FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.ProgressiveGet(index);
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (sizeof(uint) * index);
            }
        }
            
        /// <summary>
        /// Parses every element inside GetOrCreate into an ordinary List and keeps no buffer or
        /// offsets afterwards. After that it behaves as a normal mutable list. Unlike the other two
        /// classes, it does not implement IFlatBufferDeserializedVector.
        /// </summary>
        [DebuggerDisplay("GreedyMutable [ MapEntryData ], Count = {Count}")]
        internal sealed class GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_GreedyMutable<TInputBuffer> : global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>, global::System.Collections.Generic.IReadOnlyList<global::branetor.data_multimap.MapEntryData>, IPoolableObject where TInputBuffer : IInputBuffer
        {
            private FlatSharp.Internal.TableFieldContext fieldContext;
            /// <summary>
            /// The same List instance is reused across pool cycles and is emptied in ReturnToPool.
            /// </summary>
            private readonly List<global::branetor.data_multimap.MapEntryData> list;
            
            // Used by object pool.
            private int inUse = 1;

            /// <summary>
            /// The capacity comes from the count of the first vector this instance is built for. A
            /// pooled instance keeps its old list and that list's capacity.
            /// </summary>
            private GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_GreedyMutable(int count)
            {
                this.list = new List<global::branetor.data_multimap.MapEntryData>(count);
            }
            
            public static GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
               // The count is read before the pool lookup because a new instance needs it for the
               // list capacity.
               int count = (int)buffer.ReadUInt(offset);
               offset += sizeof(uint);

               if (!ObjectPool.TryGet<GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_GreedyMutable<TInputBuffer>>(out var result))
               {
                   result = new GeneratedVector_8a09d43abc54a0e3ef8ac9017d2b9b83_GreedyMutable<TInputBuffer>(count);
               }
            
               var list = result.list;
               for (int i = 0; i < count; ++i)
               {
                   // Each element is parsed straight away from its slot. offset then advances 4
                   // bytes to the next slot.
                   var itemValue = global::FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4.Helpers.Parse_GreedyMutable<TInputBuffer>(buffer, offset, remainingDepth);
                   list.Add(itemValue);
                   offset += sizeof(uint);
               }

               result.fieldContext = fieldContext;
               result.inUse = 1;
               return result;
            }
            
            public void ReturnToPool(bool force)
            {
                // Unlike the other two classes, this one acts only when force is true and does not
                // consult ShouldReturnToPool. It also needs inUse to be nonzero, so a repeated
                // call does nothing.
                if (force && Interlocked.Exchange(ref this.inUse, 0) != 0)
                {
                    // Emptying the list drops the references to the elements before the instance
                    // goes back to the pool.
                    this.list.Clear();
                    ObjectPool.Return(this);
                }
            }

            public global::branetor.data_multimap.MapEntryData this[int index]
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => this.GetItem(index);
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                set => this.SetItem(index, value);
            }

            /// <summary>
            /// Follows the list, so Add and Remove change it. In the other two classes the count is
            /// fixed from the buffer.
            /// </summary>
            public int Count => this.list.Count;

            public bool IsReadOnly => false;
            
            public FlatBufferDeserializationOption DeserializationOption { get { return FlatBufferDeserializationOption.GreedyMutable; } }            

            /// <summary>
            /// Uses the List indexer directly, so List's own range check applies instead of
            /// VectorUtilities.CheckIndex.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private global::branetor.data_multimap.MapEntryData GetItem(int index) => this.list[index];

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void SetItem(int index, global::branetor.data_multimap.MapEntryData value) => this.list[index] = value;

            /// <summary>
            /// Add, Clear, Insert, RemoveAt and Remove all pass straight to the List and change
            /// only this in-memory copy, not the buffer.
            /// </summary>
            public void Add(global::branetor.data_multimap.MapEntryData item)
            {
                this.list.Add(item);
            }

            public void Clear()
            {
                this.list.Clear();
            }

            public void Insert(int index, global::branetor.data_multimap.MapEntryData item)
            {
                this.list.Insert(index, item);
            }

            public void RemoveAt(int index)
            {
                this.list.RemoveAt(index);
            }

            public bool Remove(global::branetor.data_multimap.MapEntryData item)
            {
                return this.list.Remove(item);
            }

            /// <summary>
            /// Contains, IndexOf, CopyTo and GetEnumerator go through VectorsCommon, like the other
            /// two classes, rather than through the List's own methods.
            /// </summary>
            public bool Contains(global::branetor.data_multimap.MapEntryData item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }

            public int IndexOf(global::branetor.data_multimap.MapEntryData item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(global::branetor.data_multimap.MapEntryData[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public global::System.Collections.Generic.IEnumerator<global::branetor.data_multimap.MapEntryData> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }
            
            System.Collections.IEnumerator IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
            
        }
    }
}

#pragma warning restore 1591, 612, 618, 105
