/*
 * Computes the worst-case byte size of a vector of MapEntry values, writes such a vector into a
 * span, and reads it back as an IList<MapEntry> in three ways. Writing and sizing go through the
 * static methods, which call the per-entry Helpers in the other namespace once per element. On the
 * read side, each Parse_ method resolves the vector's position and hands it to one of three pooled
 * list classes. The Lazy class parses an entry on every access. The Progressive class parses each
 * entry once and caches it in 32-slot rows rented from ArrayPool. The GreedyMutable class parses
 * every entry up front into a List<T> that callers may then change.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable CS0109 // new keyword not required
#pragma warning disable SA1201 // Items should appear in the correct order
#pragma warning disable SA1204 // Static elements should appear before instance elements
#pragma warning disable SA1649 // File name should match first type name
#nullable enable 
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.N2B5E80DE35BFB6F83F44DAD48DC9EF0FF8884B1622F98CBF56E32554400BE916 {
    /// <summary>
    /// Static entry points for one vector shape; the per-entry sizing, writing and parsing are
    /// delegated to the Helpers class in the other namespace.
    /// </summary>
    internal static class Helpers {
        
        /// <summary>
        /// Sizes an IList&lt;MapEntry&gt; before writing; the result is meant to be an upper bound,
        /// not the exact number of bytes Serialize will use.
        /// </summary>
        internal static int GetMaxSize(global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry> value) {
            var count = value.Count;
            // The sizing starts from a fixed 14 plus each entry's 4-byte slot, so an empty list
            // returns 14; each entry then adds its own maximum size.
            var maxSize = 14 + (4 * count);

            // The three loops do the same work per entry and differ only in whether they index an
            // array, a List<T> or the IList interface; for three entries the running total is 26
            // before any entry's own size is added.
            if (value is global::branetor.string_map.MapEntry[] arrayValue) {
                for (int i = 0; i < arrayValue.Length; ++i) {
                    var item = arrayValue[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    maxSize += FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.GetMaxSize(item);
                }
            } else if (value is global::System.Collections.Generic.List<global::branetor.string_map.MapEntry> listValue) {
                for (int i = 0; i < listValue.Count; ++i) {
                    var item = listValue[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    maxSize += FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.GetMaxSize(item);
                }
            } else {
                for (int i = 0; i < count; ++i) {
                    var item = value[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    maxSize += FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.GetMaxSize(item);
                }
            }

            return maxSize;
        }
        
        /// <summary>
        /// Writes the vector's count and one 4-byte slot per entry into space reserved by
        /// context.AllocateVector, then has each entry write itself through its slot; offset is the
        /// position of the field that must point at the vector.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, global::System.Span<byte> span, global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry> value, int offset, FlatSharp.Internal.SerializationContext context)
            where TSpanWriter : ISpanWriter
        {
            // Read once here, so this count is the one reserved and written as the vector length.
            var itemCount = value.Count;

            // A vector is an offset that points to:
            // a) data size in bytes
            // b) array of item bytes.
            int vectorLocation = context.AllocateVector(4, itemCount, 4);
            // Stores, at the field position, an offset to the newly reserved vector so readers can
            // follow it from the field.
            spanWriter.WriteUOffset(span, offset, vectorLocation);

            // Write the size of the vector, in items.
            spanWriter.WriteInt(span, itemCount, vectorLocation);
            // After the count, the position moves to the first item slot; with two entries the
            // count sits at V, and the slots sit at V+4 and V+8.
            vectorLocation += 4;

            // Write the items.
            if (value is global::branetor.string_map.MapEntry[] arrayValue) {
                for (int i = 0; i < arrayValue.Length; ++i) {
                    var item = arrayValue[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.Serialize(spanWriter, span, item, vectorLocation, context);
                    // Each entry owns one 4-byte slot, so the slot position advances by exactly 4
                    // per item whatever the entry's own size.
                    vectorLocation += 4;
                }
            }
            else if (value is global::System.Collections.Generic.List<global::branetor.string_map.MapEntry> listValue) {
                for (int i = 0; i < listValue.Count; ++i) {
                    var item = listValue[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.Serialize(spanWriter, span, item, vectorLocation, context);
                    vectorLocation += 4;
                }
            }
            else {
                for (int i = 0; i < itemCount; ++i) {
                    var item = value[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.Serialize(spanWriter, span, item, vectorLocation, context);
                    vectorLocation += 4;
                }
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            // The field at offset holds a relative offset; adding the two gives the position of
            // the vector's count word, e.g. offset 100 holding 20 puts the count at 120 and the
            // first slot at 124.
            return GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            // Same position arithmetic as Parse_Lazy; only the list class that wraps the vector
            // differs.
            return GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            where TInputBuffer : IInputBuffer
        {
            // Same position arithmetic as Parse_Lazy, but this path parses every entry immediately
            // instead of on access.
            return GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }
        
        /// <summary>
        /// Read-only view that keeps no parsed entries: every indexer read parses the entry again
        /// from the buffer, so two reads of one index can give two distinct objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplay("Lazy [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Lazy<TInputBuffer> : global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry>, global::System.Collections.Generic.IReadOnlyList<global::branetor.string_map.MapEntry>, IFlatBufferDeserializedVector, IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// Position of the first item slot, i.e. four bytes past the count word.
            /// </summary>
            private int offset;
            /// <summary>
            /// Set to -1 once the instance is returned to the pool, so a stale reference no longer
            /// reports the old length.
            /// </summary>
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;
            /// <summary>
            /// 1 while the instance is handed out and 0 once returned; ReturnToPool swaps it
            /// atomically so only one caller can pool the instance.
            /// </summary>
            private int inUse = 1;
            
            private GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Lazy()
            {
            }
            
            /// <summary>
            /// Takes a pooled instance if there is one, otherwise builds a new one, then overwrites
            /// every field, so nothing from a prior use survives.
            /// </summary>
            public static GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Lazy<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Lazy<TInputBuffer> item)) {
                    item = new GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Lazy<TInputBuffer>();
                }
            
                // The unsigned count word is cast to int; offset here must already point at the
                // count word, as Parse_Lazy arranges.
                item.count = (int)memory.ReadUInt(offset);
                item.offset = offset + 4;
                item.buffer = memory;
                item.fieldContext = fieldContext;
                item.remainingDepth = remainingDepth;
                // A pooled instance was left at 0 by ReturnToPool, so it has to be marked in use
                // again before it is handed out.
                item.inUse = 1;
                return item;
            }
            
            /// <summary>
            /// Reads are bounds-checked in SafeParseItem; writes are bounds-checked and then routed
            /// to UnsafeWriteThrough, which does not store anything.
            /// </summary>
            public global::branetor.string_map.MapEntry this[int index] {
                get => this.SafeParseItem(index);
                set {
                    FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                    this.UnsafeWriteThrough(index, value);
                }
            }
            
            public int Count => this.count;
            
            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Lazy;

            /// <summary>
            /// Pooling happens only if ObjectPoolDisposalState allows it for Lazy with the given
            /// force flag and this call is the first to flip inUse from 1 to 0; a second call on
            /// the same instance does nothing.
            /// </summary>
            public void ReturnToPool(bool force = false) {
                if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force) && global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1) {
                    // mark as trash
                    this.count = -1;
                    // Fields are cleared before ObjectPool.Return, so the instance no longer holds
                    // the buffer or context by the time another caller can take it.
                    this.offset = -1;
                    this.buffer = default;
                    this.fieldContext = null;
                    this.remainingDepth = -1;
            
                    // return the item.
                    FlatSharp.ObjectPool.Return(this);
                }
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer> SafeParseItem(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                return this.UnsafeParseItem(index);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer> UnsafeParseItem(int index)
            {
                // index << 2 is index times the 4-byte slot size; index 3 reads the slot at offset
                // + 12.
                int itemOffset = this.offset + (index << 2);

                return FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.Parse_Lazy(this.buffer, itemOffset, this.remainingDepth);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, global::branetor.string_map.MapEntry value)
            {
                // Every mutating member, this one included, routes to
                // FSThrow.NotMutable_DeserializedVector, matching IsReadOnly being true.
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }
            public bool Contains(global::branetor.string_map.MapEntry item)
            {
                // Contains, IndexOf, CopyTo and enumeration all go through VectorsCommon on this
                // instance, so each element they touch is parsed afresh through the indexer path.
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }

            public int IndexOf(global::branetor.string_map.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(global::branetor.string_map.MapEntry[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public global::System.Collections.Generic.IEnumerator<global::branetor.string_map.MapEntry> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }
            
            global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<global::branetor.string_map.MapEntry>)this).GetEnumerator();
            }

            public bool IsReadOnly => true;

            public void Add(global::branetor.string_map.MapEntry item)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }
            
            public void Clear()
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }
            
            public void Insert(int index, global::branetor.string_map.MapEntry item)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public void RemoveAt(int index)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public bool Remove(global::branetor.string_map.MapEntry item)
            {
                return FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector<bool>();
            }

            /// <summary>
            /// The IFlatBufferDeserializedVector members expose the raw layout: the buffer, a
            /// 4-byte slot size and the first slot's position.
            /// </summary>
            IInputBuffer IFlatBufferDeserializedVector.InputBuffer => this.buffer;

            int IFlatBufferDeserializedVector.ItemSize => 4;
            
            int IFlatBufferDeserializedVector.OffsetBase => this.offset;
            
            object IFlatBufferDeserializedVector.ItemAt(int index)
            {
                // Bounds-checked like the indexer; the parsed entry is returned as object.
                return this.SafeParseItem(index);
            }
            
            int IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                // Lazy and Progressive are the same in this regard.
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                // Absolute buffer position of the slot for index, computed with the same formula
                // as UnsafeParseItem.
                return this.offset + (index << 2);
            }
        }
        
        /// <summary>
        /// Read-only view that parses each entry the first time it is read and caches it, so later
        /// reads of the same index return the same object.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplay("Progressive [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Progressive<TInputBuffer> : global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry>, global::System.Collections.Generic.IReadOnlyList<global::branetor.string_map.MapEntry>, IFlatBufferDeserializedVector, IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            
            /// <summary>
            /// The chunk size, determines the row length.
            /// </summary>
            private const uint ChunkSize = 1 << 5;

            /// <summary>
            /// Same meanings as in the Lazy class: first slot position, element count (-1 once
            /// pooled), source buffer and depth budget.
            /// </summary>
            private int offset;
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;
            /// <summary>
            /// Cache of parsed entries as rows of ChunkSize slots; a null row or null slot means
            /// nothing has been parsed there yet.
            /// </summary>
            private FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[][] items;
            private int inUse = 1;
            
            private GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Progressive()
            {
            }
            
            /// <summary>
            /// Like the Lazy GetOrCreate, but it also rents the outer row array; rows themselves
            /// are rented only when first touched.
            /// </summary>
            public static GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Progressive<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Progressive<TInputBuffer> item)) {
                    item = new GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_Progressive<TInputBuffer>();
                }
            
                item.count = (int)memory.ReadUInt(offset);
                item.offset = offset + 4;
                item.buffer = memory;
                item.fieldContext = fieldContext;
                item.remainingDepth = remainingDepth;
                // One row per full chunk plus one: count 70 gives 70 / 32 + 1 = 3 rows, count 0
                // gives 1 and count 32 gives 2.
                int rows = (int)(item.count / ChunkSize) + 1;
                // ArrayPool.Rent may hand back a longer array than requested; GetAddress never
                // yields a row index past count / ChunkSize, so extra rows are not touched.
                item.items = global::System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[]>.Shared.Rent(rows);
                item.inUse = 1;
                return item;
            }
            
            /// <summary>
            /// Reads go through the per-index cache; writes are bounds-checked and then passed to
            /// UnsafeWriteThrough.
            /// </summary>
            public global::branetor.string_map.MapEntry this[int index] {
                get => this.ProgressiveGet(index);
                set => this.ProgressiveSet(index, value);
            }
            
            public int Count => this.count;
            
            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Progressive;

            /// <summary>
            /// Gated the same way as the Lazy ReturnToPool; in addition it hands every rented row
            /// and the outer array back to ArrayPool.
            /// </summary>
            public void ReturnToPool(bool force = false) {
                if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force) && global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1) {
                    // mark as trash
                    this.count = -1;
                    this.offset = -1;
                    this.buffer = default;
                    this.fieldContext = null;
                    this.remainingDepth = -1;
                    // The array is kept in a local so the rows can still be released after the
                    // field is set to null.
                    var itemsCopy = this.items;
                    
                    // Null out now to reduce the time in a corrupted state
                    // from a threading perspective.
                    this.items = null;
                    
                    // The instance goes back to ObjectPool only inside this branch, i.e. only when
                    // a row array was present.
                    if (itemsCopy != null) {
                        for (int i = 0; i < itemsCopy.Length; ++i) {
                            FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[] row = itemsCopy[i];
                            if (row != null) {
                                // Rows are cleared as they are returned, so pooled arrays keep no
                                // parsed entries, and a row rented later does not start with
                                // cached entries from this vector.
                                global::System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>>.Shared.Return(row, clearArray: true);
                                // Every slot of the outer array is set to null before the array is
                                // returned, so when this code rents it again GetOrCreateRow sees
                                // no stale row.
                                itemsCopy[i] = null;
                            }
                        }
                        // The outer array is returned without clearing because the loop above has
                        // already set each slot to null.
                        global::System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[]>.Shared.Return(itemsCopy, clearArray: false);
            
                        // return the item.
                        FlatSharp.ObjectPool.Return(this);
                    }
                }
            }
            
            /// <summary>
            /// Splits an index into row and column; index 70 gives row 2 (70 / 32) and column 6 (70
            /// % 32).
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private static void GetAddress(uint index, out uint rowIndex, out uint colIndex)
            {
                rowIndex = index / ChunkSize;
                colIndex = index % ChunkSize;
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[] GetOrCreateRow(global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[][] items, uint rowIndex)
            {
                // A null row means that chunk has never been read, so it is rented on first access
                // and reused afterwards.
                return items[rowIndex] ?? this.CreateRow(items, rowIndex);
            }

            /// <summary>
            /// Marked NoInlining so that only the cheap lookup in GetOrCreateRow is inlined into
            /// callers; this rare path stays a separate call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[] CreateRow(global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>[][] items, uint rowIndex)
            {
                // Rents at least ChunkSize slots; only columns 0 to 31 are used.
                var row = global::System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>>.Shared.Rent((int)ChunkSize);
                items[rowIndex] = row;
                return row;
            }

            /// <summary>
            /// Bounds-checks the index, then returns the cached entry or parses it and stores it so
            /// later reads skip parsing.
            /// </summary>
            private global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer> ProgressiveGet(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                GetAddress((uint)index, out var rowIndex, out var colIndex);

                // Reads the items field, so after ReturnToPool has set it to null this access no
                // longer reaches the old rows.
                var row = this.GetOrCreateRow(this.items, rowIndex);
                var item = row[colIndex];
                
                // A null slot means not yet parsed, which is why returned rows must come back
                // cleared.
                if (item == null) {
                    item = this.UnsafeParseItem(index);
                    row[colIndex] = item;
                }

                return item;
            }

            /// <summary>
            /// Writes follow the same path as the Lazy class: bounds-check, then
            /// UnsafeWriteThrough.
            /// </summary>
            private void ProgressiveSet(int index, global::branetor.string_map.MapEntry value)
            {
                 this.InlineProgressiveSet(index, value);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void InlineProgressiveSet(int index, global::branetor.string_map.MapEntry value)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                
                this.UnsafeWriteThrough(index, value);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer> UnsafeParseItem(int index)
            {
                // Same slot arithmetic as the Lazy class: index 5 reads the slot at offset + 20.
                int itemOffset = this.offset + (index << 2);
                return this.UnsafeParseFromOffset(itemOffset);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer> UnsafeParseFromOffset(int offset)
            {
                // Parses through the Progressive variant of the entry reader, so each entry read
                // here follows Progressive rules too.
                return FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.Parse_Progressive(this.buffer, offset, this.remainingDepth);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, global::branetor.string_map.MapEntry value)
            {
                // Routes to FSThrow.NotMutable_DeserializedVector; nothing is written to the
                // buffer or the cache.
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }
            /// <summary>
            /// VectorsCommon walks the list through this instance, so every entry it visits is
            /// parsed once and then stays in the cache.
            /// </summary>
            public bool Contains(global::branetor.string_map.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }

            public int IndexOf(global::branetor.string_map.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(global::branetor.string_map.MapEntry[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public global::System.Collections.Generic.IEnumerator<global::branetor.string_map.MapEntry> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }
            
            global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<global::branetor.string_map.MapEntry>)this).GetEnumerator();
            }

            /// <summary>
            /// Add, Clear, Insert, RemoveAt and Remove all route to
            /// FSThrow.NotMutable_DeserializedVector, matching this flag.
            /// </summary>
            public bool IsReadOnly => true;

            public void Add(global::branetor.string_map.MapEntry item)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }
            
            public void Clear()
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }
            
            public void Insert(int index, global::branetor.string_map.MapEntry item)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public void RemoveAt(int index)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public bool Remove(global::branetor.string_map.MapEntry item)
            {
                return FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector<bool>();
            }


            /// <summary>
            /// Layout data for IFlatBufferDeserializedVector, identical in meaning to the Lazy
            /// class.
            /// </summary>
            IInputBuffer IFlatBufferDeserializedVector.InputBuffer => this.buffer;

            int IFlatBufferDeserializedVector.ItemSize => 4;
            
            int IFlatBufferDeserializedVector.OffsetBase => this.offset;
            
            object IFlatBufferDeserializedVector.ItemAt(int index)
            {
                // Uses the cached path, so ItemAt and the indexer return the same object for a
                // given index.
                return this.ProgressiveGet(index);
            }
            
            int IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                // Lazy and Progressive are the same in this regard.
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                // Works from the slot layout alone, without reading or filling the cache.
                return this.offset + (index << 2);
            }
        }
        
        
        /// <summary>
        /// Fully parsed, changeable list: every entry is read when the list is built, and later
        /// changes affect only the List&lt;T&gt;, never the buffer.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplay("GreedyMutable [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_GreedyMutable<TInputBuffer> : global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry>, global::System.Collections.Generic.IReadOnlyList<global::branetor.string_map.MapEntry>, IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            private FlatSharp.Internal.TableFieldContext fieldContext;
            /// <summary>
            /// Holds all parsed entries; Count, the indexer and every mutating member operate on it
            /// directly.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::branetor.string_map.MapEntry> list;
            private int inUse = 1;
            
            /// <summary>
            /// Gives the List&lt;T&gt; capacity for count entries; an instance taken from the pool
            /// keeps its old list, which ReturnToPool left empty.
            /// </summary>
            private GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_GreedyMutable(int count)
            {
                this.list = new global::System.Collections.Generic.List<global::branetor.string_map.MapEntry>(count);
            }
            
            /// <summary>
            /// Reads the count, then parses every entry in slot order and appends it, so this list
            /// owns all its entries before it is returned.
            /// </summary>
            public static GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
                // offset here is the count word itself; after the next step it points at slot 0.
                int count = (int)buffer.ReadUInt(offset);
                offset += 4;
                
                // The count has already been read here because it sets the list capacity for a new
                // instance.
                if (!ObjectPool.TryGet(out GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_GreedyMutable<TInputBuffer> returnValue)) {
                    returnValue = new GeneratedVector_68baed71948d08a9a7d0ec10e2c8c01e_GreedyMutable<TInputBuffer>(count);
                }
            
                var list = returnValue.list;
                // Entry i is parsed from the slot at first slot + 4 * i; a count of 0 yields an
                // empty list.
                for (int i = 0; i < count; ++i) {
                    var newItem = FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD.Helpers.Parse_GreedyMutable(buffer, offset, remainingDepth);
                    list.Add(newItem);
                    offset += 4;
                }

                // inUse is reset to 1 because a pooled instance was left at 0 by ReturnToPool.
                returnValue.fieldContext = fieldContext;
                returnValue.inUse = 1;
                return returnValue;
            }
            
            /// <summary>
            /// Only a forced return pools this instance; without force the call does nothing.
            /// </summary>
            public void ReturnToPool(bool force)
            {
                // Exchange makes sure only the first caller that finds inUse non-zero clears and
                // pools the list.
                if (force && global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) != 0) {
                    // Clearing before pooling makes the next GetOrCreate append to an empty list.
                    this.list.Clear();
                    // return the item.
                    FlatSharp.ObjectPool.Return(this);
                }
            }
            
            /// <summary>
            /// Both accessors defer to List&lt;T&gt;, so an out-of-range index is rejected by
            /// List&lt;T&gt; itself.
            /// </summary>
            public global::branetor.string_map.MapEntry this[int index] {
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                get => this.GetItem(index);
                
                [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                set => this.SetItem(index, value);
            }
            
            /// <summary>
            /// Follows the list, so Add, Insert and Remove change the reported count.
            /// </summary>
            public int Count => this.list.Count;
            
            /// <summary>
            /// Unlike the Lazy and Progressive classes, this list accepts changes.
            /// </summary>
            public bool IsReadOnly => false;
            
            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.GreedyMutable;
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::branetor.string_map.MapEntry GetItem(int index)
            {
                // Returns the object stored at parse time or by a later set; nothing is parsed
                // again.
                return this.list[index];
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void SetItem(int index, global::branetor.string_map.MapEntry value)
            {
                this.list[index] = value;
            }
            
            /// <summary>
            /// Mutations change only this list and are not written back to the buffer.
            /// </summary>
            public void Add(global::branetor.string_map.MapEntry item)
            {
                this.list.Add(item);
            }
            
            /// <summary>
            /// Clears the contents of this list.
            /// </summary>
            public void Clear()
            {
                this.list.Clear();
            }
            
            public void Insert(int index, global::branetor.string_map.MapEntry item)
            {
                this.list.Insert(index, item);
            }

            public void RemoveAt(int index)
            {
                this.list.RemoveAt(index);
            }
            
            public bool Remove(global::branetor.string_map.MapEntry item)
            {
                return this.list.Remove(item);
            }

            /// <summary>
            /// Contains, IndexOf, CopyTo and enumeration go through VectorsCommon on this instance
            /// rather than calling the List&lt;T&gt; methods directly.
            /// </summary>
            public bool Contains(global::branetor.string_map.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }

            public int IndexOf(global::branetor.string_map.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(global::branetor.string_map.MapEntry[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public global::System.Collections.Generic.IEnumerator<global::branetor.string_map.MapEntry> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }
            
            global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((System.Collections.Generic.IEnumerable<global::branetor.string_map.MapEntry>)this).GetEnumerator();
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
