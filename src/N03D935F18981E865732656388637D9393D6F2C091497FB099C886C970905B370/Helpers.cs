/*
 * Sizes, writes and reads a FlatBuffers vector of MapEntry tables, stored as a 4-byte count
 * followed by one 4-byte slot per item. GetMaxSize adds up a size bound for a list, and Serialize
 * writes the count and passes each item, with its slot, to the MapEntry Helpers in the other
 * generated namespace. The three Parse methods follow the field's relative offset to the vector
 * and wrap it in one of three pooled list types. Lazy parses an item on every read, Progressive
 * parses each item once and caches it in rows of 32, and GreedyMutable parses every item up front
 * into a mutable List. Each wrapper comes from ObjectPool through GetOrCreate and goes back
 * through ReturnToPool.
 */
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.N03D935F18981E865732656388637D9393D6F2C091497FB099C886C970905B370
{
    /// <summary>
    /// Contains helper methods for reading and writing the given type.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Gets the maximum number of bytes needed to serialize the given value.
        /// </summary>
        internal static int GetMaxSize(global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> value)
        {
            // count is read once here; the array and general-list branches loop up to it, while
            // the List branch reads __list.Count on each pass.
            int count = value.Count;
            // Sizing starts from a fixed base of 14 plus each item's 4-byte slot, and each item's
            // own maximum size is added to it. Three items at 20 each give 14 + 12 + 60 = 86.
            int maxSize = 14 + (4 * count);

            // The type tests let the loop use the concrete array or List indexer instead of the
            // interface one. All three branches add the same per-item amounts, so the total does
            // not depend on which branch runs.
            if (value is global::branetor.hashstring_map.MapEntry[] __array)
            {
                for (int i = 0; i < count; ++i)
                {
                    global::branetor.hashstring_map.MapEntry __item = __array[i];
                    global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(__item);
                    // The item's own bound comes from the MapEntry Helpers in the other generated
                    // namespace. It is added on top of the 4-byte slot already counted for that
                    // item in the base.
                    maxSize += global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.GetMaxSize(__item);
                }
            }
            else if (value is global::System.Collections.Generic.List<global::branetor.hashstring_map.MapEntry> __list)
            {
                for (int i = 0; i < __list.Count; ++i)
                {
                    global::branetor.hashstring_map.MapEntry __item = __list[i];
                    global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(__item);
                    maxSize += global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.GetMaxSize(__item);
                }
            }
            else 
            {
                // Fallback for any other IList implementation, read through the interface indexer.
                for (int i = 0; i < count; ++i)
                {
                    global::branetor.hashstring_map.MapEntry __item = value[i];
                    global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(__item);
                    maxSize += global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.GetMaxSize(__item);
                }
            }

            return maxSize;
        }

        /// <summary>
        /// Serializes the given object.
        /// </summary>
        internal static void Serialize<TSpanWriter>(
            TSpanWriter spanWriter,
            global::System.Span<byte> span,
            global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> value,
            int offset,
            global::FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            int count = value.Count;
            // context.AllocateVector returns the start of the space set aside for this vector, and
            // every write below is placed relative to that start.
            int vectorOffset = context.AllocateVector(4, count, 4);

            // The field at offset gets a reference to the vector start, and the count is written
            // at that start. For example, with vectorOffset 200 the count sits at 200 and the
            // items at 204, 208 and so on.
            spanWriter.WriteUOffset(span, offset, vectorOffset);
            spanWriter.WriteInt(span, count, vectorOffset);
            // Step past the 4-byte count to the first item slot.
            vectorOffset += 4;

            if (value is global::branetor.hashstring_map.MapEntry[] __array)
            {
                // The array loop runs to Length, which for an array equals the count written
                // above.
                for (int i = 0; i < __array.Length; ++i)
                {
                    global::branetor.hashstring_map.MapEntry __item = __array[i];
                    global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(__item);
                    // Each item serializer is handed its own 4-byte slot at vectorOffset. The slot
                    // then moves on by 4, which matches the 4 * count allowance in GetMaxSize.
                    global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.Serialize<TSpanWriter>(spanWriter, span, __item, vectorOffset, context);
                    vectorOffset += 4;
                }
            }
            else if (value is global::System.Collections.Generic.List<global::branetor.hashstring_map.MapEntry> __list)
            {
                // Same per-slot walk for a List, bounded by its live Count.
                for (int i = 0; i < __list.Count; ++i )
                {
                    global::branetor.hashstring_map.MapEntry __item = __list[i];
                    global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(__item);
                    global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.Serialize<TSpanWriter>(spanWriter, span, __item, vectorOffset, context);
                    vectorOffset += 4;
                }
            }
            else
            {
                // Fallback for any other IList, bounded by the count that was written into the
                // vector.
                for (int i = 0; i < count; ++i )
                {
                    global::branetor.hashstring_map.MapEntry __item = value[i];
                    global::FlatSharp.Internal.SerializationHelpers.EnsureNonNull(__item);
                    global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.Serialize<TSpanWriter>(spanWriter, span, __item, vectorOffset, context);
                    vectorOffset += 4;
                }
            }
        }

        /// <summary>
        /// Reads this vector field for the Lazy option, passing the depth budget and fieldContext
        /// on to the wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> Parse_Lazy<TInputBuffer>(
            TInputBuffer buffer,
            int offset,
            short remainingDepth,
            global::FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            // The 4 bytes at offset hold a position relative to offset itself, so adding them
            // moves offset to the vector's count. For example, a field at 40 that holds 24 leads
            // to a vector at 64.
            offset += buffer.ReadUOffset(offset);
            // The Lazy wrapper keeps no items and parses one each time it is read.
            return GeneratedVector_2688258b99a92b92c6f91107e4883130_Lazy<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth, fieldContext);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> Parse_Progressive<TInputBuffer>(
            TInputBuffer buffer,
            int offset,
            short remainingDepth,
            global::FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {

            // Same relative-offset step as in Parse_Lazy, leading to the vector's count.
            offset += buffer.ReadUOffset(offset);
            // The Progressive wrapper parses each item once and then caches it.
            return GeneratedVector_2688258b99a92b92c6f91107e4883130_Progressive<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth, fieldContext);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> Parse_GreedyMutable<TInputBuffer>(
            TInputBuffer buffer,
            int offset,
            short remainingDepth,
            global::FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            // Same relative-offset step, but here every item is parsed before this call returns.
            offset += buffer.ReadUOffset(offset);
            return GeneratedVector_2688258b99a92b92c6f91107e4883130_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth, fieldContext);
        }

        /// <summary>
        /// Read-only view over a serialized vector that keeps only the buffer, the start and the
        /// count, and parses an item on each read. Instances are pooled, and every mutating member
        /// throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplayAttribute("Lazy [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_2688258b99a92b92c6f91107e4883130_Lazy<TInputBuffer> : 
            global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>,
            global::System.Collections.Generic.IReadOnlyList<global::branetor.hashstring_map.MapEntry>,
            global::FlatSharp.Internal.IFlatBufferDeserializedVector,
            IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// Position of the first item slot, 4 bytes past the count.
            /// </summary>
            private int offset;
            private int count;
            private TInputBuffer buffer;
            private global::FlatSharp.Internal.TableFieldContext fieldContext;
            /// <summary>
            /// Depth budget passed unchanged to each item parse.
            /// </summary>
            private short remainingDepth;
            /// <summary>
            /// Set to 1 while the instance is handed out. ReturnToPool swaps it to 0, so the
            /// instance is pooled at most once per GetOrCreate.
            /// </summary>
            private int inUse = 1;

            /// <summary>
            /// Private, so instances come only from GetOrCreate, which sets every field.
            /// </summary>
            private GeneratedVector_2688258b99a92b92c6f91107e4883130_Lazy()
            {
            }

            public static GeneratedVector_2688258b99a92b92c6f91107e4883130_Lazy<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, global::FlatSharp.Internal.TableFieldContext fieldContext)
            {
                // A pooled instance is reused when one is available, and a new one is made
                // otherwise. Either way every field is overwritten below, so nothing from an
                // earlier use carries over.
                if (!ObjectPool.TryGet<GeneratedVector_2688258b99a92b92c6f91107e4883130_Lazy<TInputBuffer>>(out var result))
                {
                    result = new GeneratedVector_2688258b99a92b92c6f91107e4883130_Lazy<TInputBuffer>();
                }

                // Count is specified as the first 4 bytes of the vector.
                result.count = (int)memory.ReadUInt(offset);
                // offset now points past the count, so item i sits at offset + 4 * i.
                result.offset = offset + 4;
                result.buffer = memory;
                result.fieldContext = fieldContext;
                result.remainingDepth = remainingDepth;
                // Marks the instance live again, which re-arms ReturnToPool.
                result.inUse = 1;

                return result;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer> SafeParseItem(int index)
            {
                // The bounds check against count happens here, because UnsafeParseItem does no
                // checking of its own.
                global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                return this.UnsafeParseItem(index);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer> UnsafeParseItem(int index)
            {
                // index << 2 equals index * 4, the slot width. With offset 104, item 3 is read
                // from 116.
                int itemOffset = this.offset + ( index << 2 );
                // The vector stores no parsed items, so every read goes back to the buffer through
                // Parse_Lazy.
                return global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.Parse_Lazy<TInputBuffer>(this.buffer, itemOffset, this.remainingDepth);
            }

            public global::branetor.hashstring_map.MapEntry this[int index] 
            {
                get => this.SafeParseItem(index);
                set {
                    // The index is checked before UnsafeWriteThrough. An out-of-range index fails
                    // on this check, and an in-range set reaches the not-mutable throw.
                    global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                    this.UnsafeWriteThrough(index, value);
                }
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, global::branetor.hashstring_map.MapEntry value)
            {
                global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public int Count => count;
            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Lazy;

            /// <summary>
            /// VectorsCommon receives this as an IList. Unsafe.As skips the runtime cast, which is
            /// valid because the class implements that interface.
            /// </summary>
            public bool Contains(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.VectorsCommon.Contains<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), item);
            public int IndexOf(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.VectorsCommon.IndexOf<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), item);
            public void CopyTo(global::branetor.hashstring_map.MapEntry[] array, int arrayIndex) => global::FlatSharp.Internal.VectorsCommon.CopyTo<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), array, arrayIndex);
            public global::System.Collections.Generic.IEnumerator<global::branetor.hashstring_map.MapEntry> GetEnumerator() => global::FlatSharp.Internal.VectorsCommon.GetEnumerator<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this));
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
            
            /// <summary>
            /// Reported as read-only, in line with the throwing mutators below.
            /// </summary>
            public bool IsReadOnly => true;

            /// <summary>
            /// Add, Clear, Insert, RemoveAt and Remove all throw through FSThrow and never change
            /// the vector.
            /// </summary>
            public void Add(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Clear() => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Insert(int index, global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void RemoveAt(int index) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public bool Remove(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            /// <summary>
            /// The buffer the vector reads from, so callers can locate raw items with OffsetBase,
            /// ItemSize and OffsetOf.
            /// </summary>
            IInputBuffer global::FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;

            // The size of each item, in bytes.
            int global::FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => 4;

            // The offset of the first item.
            int global::FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;

            // For each item, gets the base object.
            object global::FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.SafeParseItem(index);

            // Gets the offset of the vector item, not dereferenced.
            int global::FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (index << 2);
            }

            public void ReturnToPool(bool force = false)
            {
                // ShouldReturnToPool decides, from the Lazy option and force, whether pooling
                // applies now. If it does not, the instance is left untouched.
                if (!FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force))
                {
                    return;
                }

                // Only the call that swaps inUse from 1 to 0 resets and pools the instance. A
                // repeated or concurrent call sees 0 and does nothing.
                if (global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                {
                    // The -1 sentinels and cleared references mark the pooled instance as unusable
                    // until GetOrCreate fills it again, and they release its hold on the buffer.
                    this.count = -1;
                    this.offset = -1;
                    this.buffer = default!;
                    this.fieldContext = null!;
                    this.remainingDepth = -1;

                    ObjectPool.Return(this);
                }
            }
        }

        /// <summary>
        /// Read-only view that parses each item at most once per use and caches it in rows of
        /// ChunkSize entries rented from the shared ArrayPool. Repeated reads of the same index
        /// return the cached item.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplayAttribute("Progressive [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_2688258b99a92b92c6f91107e4883130_Progressive<TInputBuffer> : 
            global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>,
            global::System.Collections.Generic.IReadOnlyList<global::branetor.hashstring_map.MapEntry>,
            global::FlatSharp.Internal.IFlatBufferDeserializedVector,
            IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// Width of each cache row: index / 32 selects the row and index % 32 selects the
            /// column.
            /// </summary>
            private const uint ChunkSize = 32u;

            private int offset;
            private int count;
            private TInputBuffer buffer;
            private global::FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;

            /// <summary>
            /// Jagged cache whose outer array is rented in GetOrCreate and whose rows are rented on
            /// first touch. Entries stay null until parsed, and the field is null after
            /// ReturnToPool.
            /// </summary>
            private FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>[][]? items;

            private int inUse = 1;

            private GeneratedVector_2688258b99a92b92c6f91107e4883130_Progressive()
            {
            }

            public static GeneratedVector_2688258b99a92b92c6f91107e4883130_Progressive<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, global::FlatSharp.Internal.TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet<GeneratedVector_2688258b99a92b92c6f91107e4883130_Progressive<TInputBuffer>>(out var result))
                {
                    result = new GeneratedVector_2688258b99a92b92c6f91107e4883130_Progressive<TInputBuffer>();
                }

                // Count is specified as the first 4 bytes of the vector.
                result.count = (int)memory.ReadUInt(offset);
                result.offset = offset + 4;
                result.buffer = memory;
                result.fieldContext = fieldContext;
                result.remainingDepth = remainingDepth;

                // The row count is count / 32 plus one. Count 70 gives 2 + 1 = 3 rows for indices
                // 0 to 69, and count 64 also gives 3 rows, though only rows 0 and 1 are ever
                // reached.
                int rowCount = (int)((result.count / ChunkSize) + 1);
                // Only the outer array is rented here; GetOrCreateRow rents each row when it is
                // first accessed.
                result.items = global::System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>[]>.Shared.Rent(rowCount);

                result.inUse = 1;
                return result;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private static void GetAddress(uint index, out uint rowIndex, out uint colIndex)
            {
                // Example: index 70 gives row 2 and column 6.
                rowIndex = index / ChunkSize;
                colIndex = index % ChunkSize;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>[] GetOrCreateRow(global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>[][] items, uint rowIndex) 
            {
                // An empty row slot is filled by CreateRow, which is marked NoInlining so the hit
                // path stays small enough to inline.
                return items[rowIndex] ?? this.CreateRow(items, rowIndex);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>[] CreateRow(global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>[][] items, uint rowIndex) 
            {
                // Rent can return more than 32 entries, but only columns 0 to 31 are reached,
                // because colIndex comes from index % 32.
                var row = global::System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>>.Shared.Rent((int)ChunkSize);
                items[rowIndex] = row;
                return row;
            }

            private global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer> ProgressiveGet(int index)
            {
                // The index is checked against count before any row is touched, so no row beyond
                // the vector's length is ever rented.
                global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);

                GetAddress((uint)index, out uint rowIndex, out uint colIndex);

                // items is set between GetOrCreate and ReturnToPool; the ! operator asserts this.
                var items = this.items!;
                var row = this.GetOrCreateRow(items, rowIndex);
                var item = row[colIndex];
                // A null entry means the item has not been parsed yet. It is parsed once and
                // stored, and later reads of the same index return the stored reader.
                if (item is null)
                {
                    item = this.UnsafeParseItem(index);
                    row[colIndex] = item;
                }

                return item;
            }

            private void ProgressiveSet(int index, global::branetor.hashstring_map.MapEntry value)
            {
                // Checks the index and then refuses the write; the cache is left unchanged.
                this.InlineProgressiveSet(index, value);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void InlineProgressiveSet(int index, global::branetor.hashstring_map.MapEntry value)
            {
                global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                this.UnsafeWriteThrough(index, value);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer> UnsafeParseItem(int index)
            {
                // Item slot i sits at offset + 4 * i, as in the Lazy vector; with offset 104,
                // index 2 maps to 112.
                int itemOffset = this.offset + ( index << 2 );
                return this.UnsafeParseFromOffset(itemOffset);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer> UnsafeParseFromOffset(int offset)
            {
                // Parse_Progressive receives the slot position, and the reader it returns is what
                // ProgressiveGet caches.
                return global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.Parse_Progressive<TInputBuffer>(this.buffer, offset, this.remainingDepth);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, global::branetor.hashstring_map.MapEntry value)
            {
                global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public global::branetor.hashstring_map.MapEntry this[int index] 
            {
                // Reads go through the cache, while writes go through the index check and then
                // throw.
                get => this.ProgressiveGet(index);
                set => this.ProgressiveSet(index, value);
            }

            public int Count => count;
            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Progressive;

            public bool Contains(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.VectorsCommon.Contains<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), item);
            public int IndexOf(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.VectorsCommon.IndexOf<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), item);
            public void CopyTo(global::branetor.hashstring_map.MapEntry[] array, int arrayIndex) => global::FlatSharp.Internal.VectorsCommon.CopyTo<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), array, arrayIndex);
            public global::System.Collections.Generic.IEnumerator<global::branetor.hashstring_map.MapEntry> GetEnumerator() => global::FlatSharp.Internal.VectorsCommon.GetEnumerator<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this));
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
            
            /// <summary>
            /// Reported as read-only; the mutators below throw through FSThrow.
            /// </summary>
            public bool IsReadOnly => true;

            public void Add(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Clear() => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Insert(int index, global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void RemoveAt(int index) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public bool Remove(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            IInputBuffer global::FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;

            // The size of each item, in bytes.
            int global::FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => 4;

            // The offset of the first item.
            int global::FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;

            // For each item, gets the base object.
            object global::FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.ProgressiveGet(index);

            // Gets the offset of the vector item, not dereferenced.
            int global::FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + ( index << 2 );
            }

            public void ReturnToPool(bool force = false)
            {
                // Pooling is skipped when ShouldReturnToPool answers no for the Progressive option
                // and this force value.
                if (!FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force))
                {
                    return;
                }

                // As in the Lazy vector, only the swap from 1 to 0 proceeds, so the rows and the
                // outer array are handed back at most once.
                if (global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                {
                    this.count = -1;
                    this.offset = -1;
                    this.buffer = default!;
                    this.fieldContext = null!;
                    this.remainingDepth = -1;

                    // items is detached before the rows are returned, so the instance holds no
                    // rented arrays once it is pooled.
                    var items = this.items;
                    this.items = null;

                    if (items is null)
                    {
                        return;
                    }

                    // The loop covers the whole rented length, which can exceed the row count
                    // asked for; rows never touched are null and skipped.
                    for (int i = 0; i < items.Length; ++i)
                    {
                        var row = items[i];

                        if (row is not null)
                        {
                            // Each row is returned with clearArray set to true, so the pool does
                            // not keep cached readers alive. Its slot in items is then nulled, so
                            // the outer array goes back holding no rows.
                            global::System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>>.Shared.Return(row, true);
                            items[i] = null!;
                        }
                    }

                    // The outer array goes back to ArrayPool after all its slots were nulled
                    // above, and then the instance itself goes back to ObjectPool.
                    global::System.Buffers.ArrayPool<global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>[]>.Shared.Return(items);
                    ObjectPool.Return(this);
                }
            }
        }

        /// <summary>
        /// Mutable list that parses every item at creation and afterwards works only on its own
        /// List; this vector keeps no reference to the buffer.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplayAttribute("GreedyMutable [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_2688258b99a92b92c6f91107e4883130_GreedyMutable<TInputBuffer> : 
            global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>,
            global::System.Collections.Generic.IReadOnlyList<global::branetor.hashstring_map.MapEntry>,
            IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            private global::FlatSharp.Internal.TableFieldContext fieldContext;
            /// <summary>
            /// Backing store; because it is readonly, a pooled instance keeps and reuses the same
            /// List.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::branetor.hashstring_map.MapEntry> list;
            private int inUse = 1;

            /// <summary>
            /// The capacity hint applies only when a new instance is built; a pooled one keeps its
            /// List's existing capacity.
            /// </summary>
            private GeneratedVector_2688258b99a92b92c6f91107e4883130_GreedyMutable(int count)
            {
                list = new(count);
            }

            public static GeneratedVector_2688258b99a92b92c6f91107e4883130_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth, global::FlatSharp.Internal.TableFieldContext fieldContext)
            {
                // The count is read before the pool lookup so that a new instance can size its
                // List from it.
                int count = (int)buffer.ReadUInt(offset);
                offset += 4;

                if (!ObjectPool.TryGet(out GeneratedVector_2688258b99a92b92c6f91107e4883130_GreedyMutable<TInputBuffer> result))
                {
                    result = new GeneratedVector_2688258b99a92b92c6f91107e4883130_GreedyMutable<TInputBuffer>(count);
                }

                var list = result.list;

                // Items are parsed in slot order and appended, one per 4-byte slot. ReturnToPool
                // clears the List before pooling, so a reused List starts empty here.
                for (int i = 0; i < count; ++i)
                {
                    // remainingDepth is passed to each item unchanged.
                    global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer> item = global::FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.Parse_GreedyMutable<TInputBuffer>(
                        buffer,
                        offset,
                        remainingDepth);
                    list.Add(item);

                    offset += 4;
                }

                result.fieldContext = fieldContext;
                result.inUse = 1;
                return result;
            }

            /// <summary>
            /// Without force this does nothing. With force, only the call that swaps inUse from
            /// nonzero to 0 clears the List and pools the instance.
            /// </summary>
            public void ReturnToPool(bool force)
            {
                if (force && global::System.Threading.Interlocked.Exchange(ref this.inUse, 0) != 0)
                {
                    list.Clear();
                    ObjectPool.Return(this);
                }
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private global::branetor.hashstring_map.MapEntry GetItem(int index)
            {
                // Plain List indexing, so an out-of-range index throws the List's own
                // ArgumentOutOfRangeException rather than going through CheckIndex.
                return this.list[index];
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void SetItem(int index, global::branetor.hashstring_map.MapEntry value)
            {
                this.list[index] = value;
            }

            public global::branetor.hashstring_map.MapEntry this[int index] { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] get => this.GetItem(index);[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)] set => this.SetItem(index, value); }

            /// <summary>
            /// Count follows the List, so it changes with Add, Insert and Remove, unlike the fixed
            /// count of the other two vectors.
            /// </summary>
            public int Count => this.list.Count;

            /// <summary>
            /// Writable: the mutators below change the List directly.
            /// </summary>
            public bool IsReadOnly => false;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.GreedyMutable;

            public void Add(global::branetor.hashstring_map.MapEntry item) => this.list.Add(item);
            public void Clear() => this.list.Clear();
            public void Insert(int index, global::branetor.hashstring_map.MapEntry item) => this.list.Insert(index, item);
            public void RemoveAt(int index) => this.list.RemoveAt(index);
            public bool Remove(global::branetor.hashstring_map.MapEntry item) => this.list.Remove(item);

            /// <summary>
            /// Lookup, copy and enumeration go through VectorsCommon on the IList view, as in the
            /// read-only vectors, rather than through the List's own methods.
            /// </summary>
            public bool Contains(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.VectorsCommon.Contains<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), item);
            public int IndexOf(global::branetor.hashstring_map.MapEntry item) => global::FlatSharp.Internal.VectorsCommon.IndexOf<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), item);
            public void CopyTo(global::branetor.hashstring_map.MapEntry[] array, int arrayIndex) => global::FlatSharp.Internal.VectorsCommon.CopyTo<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this), array, arrayIndex);
            public global::System.Collections.Generic.IEnumerator<global::branetor.hashstring_map.MapEntry> GetEnumerator() => global::FlatSharp.Internal.VectorsCommon.GetEnumerator<global::branetor.hashstring_map.MapEntry>(global::System.Runtime.CompilerServices.Unsafe.As<global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry>>(this));
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
        }
    }
}
