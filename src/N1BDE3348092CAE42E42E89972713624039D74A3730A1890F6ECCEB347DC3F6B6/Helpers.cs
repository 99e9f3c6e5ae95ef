/*
 * Sizes, writes and reads a FlatSharp vector of MapEntry tables, handing each element to the entry
 * helpers in another generated namespace. GetMaxSize gives an upper bound on the bytes needed, and
 * Serialize then writes a count followed by one 4-byte slot per entry, passing each slot to the
 * entry Serialize. The three Parse methods follow the relative offset stored in a table field to
 * the vector and wrap it in a pooled list. The Lazy list parses an entry on every read, the
 * Progressive list parses each entry once and caches it in rows of 32, and the GreedyMutable list
 * parses every entry up front into an editable list. Each pooled list goes back to ObjectPool
 * through ReturnToPool, and its inUse flag makes only the first return count.
 */
namespace FlatSharp.Compiler.Generated.N1BDE3348092CAE42E42E89972713624039D74A3730A1890F6ECCEB347DC3F6B6
{
    using System.Linq;
    using System.Runtime.CompilerServices;
    using FlatSharp;
    using FlatSharp.Attributes;
    using FlatSharp.Internal;

    internal static class Helpers
    {
        /// <summary>
        /// Gives an upper bound on the bytes the vector and all its entries can take, so a buffer
        /// of this size is enough for Serialize.
        /// </summary>
        internal static int GetMaxSize(System.Collections.Generic.IList<branetor.data_map.MapEntry> value)
        {
            // Worked example: with three entries the base below is 14 + 12 = 26, and each entry's
            // own maximum is then added to that.
            int count = value.Count;
            // The size starts at 14 plus the 4-byte slot of each entry, so an empty list still
            // yields 14. Each entry then adds the maximum reported by the entry helper.
            int vectorSize = 14 + (4 * count);
            // The array, List and general IList branches do the same work. Each one only changes
            // how the elements are indexed, so the result does not depend on which collection type
            // is passed in.
            if (value is branetor.data_map.MapEntry[] arrayValue)
            {
                for (int i = 0; i < arrayValue.Length; ++i)
                {
                    branetor.data_map.MapEntry item = arrayValue[i];
                    // Every entry goes through EnsureNonNull before its size is counted, so a null
                    // element is handled there and never reaches the entry helper.
                    SerializationHelpers.EnsureNonNull(item);
                    vectorSize += FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.GetMaxSize(item);
                }
            }
            else if (value is System.Collections.Generic.List<branetor.data_map.MapEntry> listValue)
            {
                for (int i = 0; i < listValue.Count; ++i)
                {
                    branetor.data_map.MapEntry item = listValue[i];
                    SerializationHelpers.EnsureNonNull(item);
                    vectorSize += FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.GetMaxSize(item);
                }
            }
            else
            {
                // The fallback loop uses the count read at the top rather than re-reading
                // value.Count on each pass.
                for (int i = 0; i < count; ++i)
                {
                    branetor.data_map.MapEntry item = value[i];
                    SerializationHelpers.EnsureNonNull(item);
                    vectorSize += FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.GetMaxSize(item);
                }
            }
            return vectorSize;
        }

        /// <summary>
        /// Writes the vector through the context and stores its position as a relative offset at
        /// offset, which is the caller's field slot. Its layout is a 4-byte count followed by one
        /// 4-byte slot per entry, in list order.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, System.Collections.Generic.IList<branetor.data_map.MapEntry> value, int offset, FlatSharp.Internal.SerializationContext context) where TSpanWriter : FlatSharp.ISpanWriter
        {
            int count = value.Count;
            // Requests room for count items of 4 bytes with 4-byte alignment. writeLoc is where
            // the count goes, and the slots follow right after it.
            int writeLoc = context.AllocateVector(4, count, 4);
            // The field slot at offset gets a relative offset to writeLoc, which is the same
            // offset the Parse methods later add back with ReadUOffset.
            spanWriter.WriteUOffset(span, offset, writeLoc);
            spanWriter.WriteInt(span, count, writeLoc);
            // Steps past the count, so writeLoc now points at the first entry slot.
            writeLoc += 4;
            if (value is branetor.data_map.MapEntry[] arrayValue)
            {
                for (int i = 0; i < arrayValue.Length; ++i)
                {
                    branetor.data_map.MapEntry item = arrayValue[i];
                    SerializationHelpers.EnsureNonNull(item);
                    // The entry helper gets this slot's position just as this method got offset.
                    // It writes the entry and fills the slot, then the loop moves 4 bytes to the
                    // next slot.
                    FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.Serialize(spanWriter, span, item, writeLoc, context);
                    writeLoc += 4;
                }
            }
            else if (value is System.Collections.Generic.List<branetor.data_map.MapEntry> listValue)
            {
                for (int i = 0; i < listValue.Count; ++i)
                {
                    branetor.data_map.MapEntry item = listValue[i];
                    SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.Serialize(spanWriter, span, item, writeLoc, context);
                    writeLoc += 4;
                }
            }
            else
            {
                for (int i = 0; i < count; ++i)
                {
                    branetor.data_map.MapEntry item = value[i];
                    SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.Serialize(spanWriter, span, item, writeLoc, context);
                    writeLoc += 4;
                }
            }
        }

        /// <summary>
        /// The three Parse methods resolve the vector the same way. For example, a field at 100
        /// holding 24 gives a vector at 124: its count is read at 124, and its first slot is at
        /// 128.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static System.Collections.Generic.IList<branetor.data_map.MapEntry> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : FlatSharp.IInputBuffer
        {
            return GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static System.Collections.Generic.IList<branetor.data_map.MapEntry> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : FlatSharp.IInputBuffer
        {
            return GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static System.Collections.Generic.IList<branetor.data_map.MapEntry> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : FlatSharp.IInputBuffer
        {
            return GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        /// <summary>
        /// A read-only list over the buffer that keeps no parsed entries. Each read of an index
        /// calls the entry Parse_Lazy again on that index's slot.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("Lazy [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Lazy<TInputBuffer> : System.Collections.Generic.IList<branetor.data_map.MapEntry>, System.Collections.Generic.IReadOnlyList<branetor.data_map.MapEntry>, FlatSharp.Internal.IFlatBufferDeserializedVector, IPoolableObject where TInputBuffer : FlatSharp.IInputBuffer
        {
            /// <summary>
            /// Points at the first item slot, which sits 4 bytes past the vector's count. It is set
            /// by GetOrCreate and reset to -1 when the instance goes back to the pool.
            /// </summary>
            private int offset;
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;
            /// <summary>
            /// Set to 1 while the instance is handed out. ReturnToPool swaps it to 0, so only the
            /// first call that sees 1 clears the fields and returns the instance.
            /// </summary>
            private int inUse = 1;

            public branetor.data_map.MapEntry this[int index]
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => this.SafeParseItem(index);
                // The setter checks the index first, so an out-of-range index fails on the index
                // check before UnsafeWriteThrough throws the not-mutable error.
                set
                {
                    FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                    this.UnsafeWriteThrough(index, value);
                }
            }

            public int Count => this.count;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Lazy;

            /// <summary>
            /// The instance is only recycled when ObjectPoolDisposalState allows it for the Lazy
            /// option, or when force says so. After that, any use of the list reads the -1 count
            /// and offset.
            /// </summary>
            public void ReturnToPool(bool force = false)
            {
                if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force))
                {
                    // Interlocked.Exchange makes a second or concurrent call see 0 and do nothing,
                    // so the same instance is never put into the pool twice.
                    if (System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                    {
                        this.count = -1;
                        this.offset = -1;
                        this.buffer = default;
                        this.fieldContext = null;
                        this.remainingDepth = -1;
                        
                        ObjectPool.Return(this);
                    }
                }
            }

            private GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Lazy()
            {
            }

            /// <summary>
            /// Takes a pooled instance if there is one, otherwise builds a new one. Every field is
            /// overwritten here, so nothing carries over from the instance's last use.
            /// </summary>
            public static Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Lazy<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Lazy<TInputBuffer> instance))
                {
                    instance = new Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Lazy<TInputBuffer>();
                }

                // The vector's first 4 bytes hold its element count, read as unsigned and then
                // cast to int.
                instance.count = (int)memory.ReadUInt(offset);
                instance.offset = offset + sizeof(int);
                instance.buffer  = memory;
                instance.fieldContext = fieldContext;
                instance.remainingDepth  = remainingDepth;
                instance.inUse = 1;

                return instance;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer> SafeParseItem(int index)
            {
                // Bounds are checked against the stored count before any slot is read, so an index
                // at or past Count never reads beyond the vector.
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                return this.UnsafeParseItem(index);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer> UnsafeParseItem(int index)
            {
                // Each slot is 4 bytes wide, so for example index 3 reads the slot at offset + 12.
                int itemOffset = this.offset + (index * 4);
                return FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.Parse_Lazy(
                    this.buffer,
                    itemOffset,
                    this.remainingDepth);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, branetor.data_map.MapEntry value)
            {
                // Every write path ends here, so this list can never be changed through its
                // indexer.
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            /// <summary>
            /// Contains, IndexOf, CopyTo and enumeration all go through the indexer, so in this
            /// list each of them parses the entries again.
            /// </summary>
            public bool Contains(branetor.data_map.MapEntry item) => FlatSharp.Internal.VectorsCommon.Contains(this, item);

            public int IndexOf(branetor.data_map.MapEntry item) => FlatSharp.Internal.VectorsCommon.IndexOf(this, item);

            public void CopyTo(branetor.data_map.MapEntry[] array, int arrayIndex) => FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);

            public System.Collections.Generic.IEnumerator<branetor.data_map.MapEntry> GetEnumerator() => FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();

            public bool IsReadOnly => true;

            public void Add(branetor.data_map.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public void Clear() => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public void Insert(int index, branetor.data_map.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public void RemoveAt(int index) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public bool Remove(branetor.data_map.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            FlatSharp.IInputBuffer FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => 4;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;
            object FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.SafeParseItem(index);
            /// <summary>
            /// Matches UnsafeParseItem: index &lt;&lt; 2 is index * 4, so index 5 maps to offset +
            /// 20.
            /// </summary>
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (index << 2);
            }
        }

        /// <summary>
        /// A read-only list that parses each entry on its first read and then keeps it. The cached
        /// entries live in rows of ChunkSize rented from ArrayPool, and a row is only rented when
        /// an index in it is first read.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("Progressive [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Progressive<TInputBuffer> : System.Collections.Generic.IList<branetor.data_map.MapEntry>, System.Collections.Generic.IReadOnlyList<branetor.data_map.MapEntry>, FlatSharp.Internal.IFlatBufferDeserializedVector, IPoolableObject where TInputBuffer : FlatSharp.IInputBuffer
        {
            /// <summary>
            /// The width of one cache row. Index i lives in row i / 32, at column i % 32.
            /// </summary>
            private const uint ChunkSize = 32;

            private int offset;
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;
            /// <summary>
            /// Jagged cache: the outer array holds one slot per row, and a null slot means no index
            /// in that row has been read yet.
            /// </summary>
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>[][] items;
            private int inUse = 1;

            private GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Progressive()
            {
            }

            public static Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Progressive<TInputBuffer> GetOrCreate(TInputBuffer memory, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Progressive<TInputBuffer> instance))
                {
                    instance = new Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_Progressive<TInputBuffer>();
                }

                instance.count = (int)memory.ReadUInt(offset);
                instance.offset = offset + sizeof(int);
                instance.buffer  = memory;
                instance.fieldContext = fieldContext;
                instance.remainingDepth  = remainingDepth;

                // For example, a count of 64 gives 64 / 32 + 1 = 3 rows, enough for indexes 0
                // through 63. ArrayPool may hand back a longer outer array than requested.
                int rowCount = (int)(instance.count / ChunkSize) + 1;
                instance.items = System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>[]>.Shared.Rent(rowCount);
                instance.inUse = 1;

                return instance;
            }

            public branetor.data_map.MapEntry this[int index]
            {
                get => this.ProgressiveGet(index);
                set => this.ProgressiveSet(index, value);
            }

            public int Count => this.count;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Progressive;

            /// <summary>
            /// Clears the state, then returns each rented row and the outer array before returning
            /// the instance itself. If items is already null, the instance is not put back into
            /// ObjectPool.
            /// </summary>
            public void ReturnToPool(bool force = false)
            {
                if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force))
                {
                    if (System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                    {
                        this.count = -1;
                        this.offset = -1;
                        this.buffer = default;
                        this.fieldContext = null;
                        this.remainingDepth = -1;
                        
                        var items = this.items;
                        this.items = null;
                        
                        // Return any subarrays.
                        if (items != null)
                        {
                            for (int i = 0; i < items.Length; ++i)
                            {
                                var subarray = items[i];
                                if (subarray != null)
                                {
                                    // Rows are returned with clearing on, so cached entries are
                                    // not left in the shared pool.
                                    System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>>.Shared.Return(subarray, true);
                                    // Nulling each slot means the outer array goes back with empty
                                    // row slots, even though it is returned below without
                                    // clearing.
                                    items[i] = null;
                                }
                            }
                        
                            System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>[]>.Shared.Return(items, false);
                        
                            ObjectPool.Return(this);
                        }
                    }
                }
            }

            /// <summary>
            /// Splits an index into its row and column. For example, index 70 gives row 2, column
            /// 6.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static void GetAddress(uint index, out uint rowIndex, out uint colIndex)
            {
                rowIndex = index / ChunkSize;
                colIndex = index % ChunkSize;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>[] GetOrCreateRow(
                FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>[][] items,
                uint rowIndex)
            {
                // Uses the existing row if one is there, and only rents a new row when the slot is
                // still null.
                return items[rowIndex] ?? CreateRow(items, rowIndex);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>[] CreateRow(
                FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>[][] items,
                uint rowIndex)
            {
                // The rented row may be longer than ChunkSize, but only columns 0 to 31 are ever
                // used.
                var subArray = System.Buffers.ArrayPool<FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>>.Shared.Rent((int)ChunkSize);

                items[rowIndex] = subArray;
                return subArray;
            }
            
            /// <summary>
            /// Checks the index, finds or creates its row, and parses the entry only when the
            /// cached column is null. Later reads of the same index return the stored instance.
            /// </summary>
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer> ProgressiveGet(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);

                GetAddress((uint)index, out var rowIndex, out var colIndex);

                var items = this.items;
                var row = this.GetOrCreateRow(items, rowIndex);

                var item = row[colIndex];
                if (item == null) 
                {
                    item = this.UnsafeParseItem(index);
                    // The parsed entry is saved so the next read skips the buffer. Because a null
                    // result is not cached, it would be parsed again on the next read.
                    row[colIndex] = item;
                }

                return item;
            }

            /// <summary>
            /// Any valid index still ends in the not-mutable throw, because UnsafeWriteThrough does
            /// nothing else.
            /// </summary>
            private void ProgressiveSet(int index, branetor.data_map.MapEntry value)
            {
                this.InlineProgressiveSet(index, value);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void InlineProgressiveSet(int index, branetor.data_map.MapEntry value)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                this.UnsafeWriteThrough(index, value);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer> UnsafeParseItem(int index)
            {
                // Slot address for the index, for example index 2 maps to offset + 8. It is passed
                // to the entry Parse_Progressive, which follows it to the entry.
                int itemOffset = this.offset + (index << 2);
                return this.UnsafeParseFromOffset(itemOffset);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer> UnsafeParseFromOffset(int offset)
            {
                return FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.Parse_Progressive(
                    this.buffer,
                    offset,
                    this.remainingDepth);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, branetor.data_map.MapEntry value)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            /// <summary>
            /// These members read through the indexer, so in this list they fill the cache as they
            /// go.
            /// </summary>
            public bool Contains(branetor.data_map.MapEntry item) => FlatSharp.Internal.VectorsCommon.Contains(this, item);

            public int IndexOf(branetor.data_map.MapEntry item) => FlatSharp.Internal.VectorsCommon.IndexOf(this, item);

            public void CopyTo(branetor.data_map.MapEntry[] array, int arrayIndex) => FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);

            public System.Collections.Generic.IEnumerator<branetor.data_map.MapEntry> GetEnumerator() => FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();

            public bool IsReadOnly => true;

            public void Add(branetor.data_map.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public void Clear() => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public void Insert(int index, branetor.data_map.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public void RemoveAt(int index) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            public bool Remove(branetor.data_map.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();

            FlatSharp.IInputBuffer FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => 4;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;
            /// <summary>
            /// Goes through ProgressiveGet, so reads by index through the interface share the same
            /// cache.
            /// </summary>
            object FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.ProgressiveGet(index);
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (index << 2);
            }
        }

        /// <summary>
        /// An editable list that parses every entry at creation and holds them in a List. After
        /// that it no longer reads the buffer.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("GreedyMutable [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_GreedyMutable<TInputBuffer> : System.Collections.Generic.IList<branetor.data_map.MapEntry>, System.Collections.Generic.IReadOnlyList<branetor.data_map.MapEntry>, IPoolableObject where TInputBuffer : FlatSharp.IInputBuffer
        {
            private FlatSharp.Internal.TableFieldContext fieldContext;
            /// <summary>
            /// Holds the parsed entries. It is cleared when the instance is returned to the pool,
            /// so a reused instance starts out empty.
            /// </summary>
            private readonly System.Collections.Generic.List<branetor.data_map.MapEntry> list;
            private int inUse = 1;

            public branetor.data_map.MapEntry this[int index]
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => this.GetItem(index);
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                set => this.SetItem(index, value);
            }

            public int Count => this.list.Count;

            public bool IsReadOnly => false;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.GreedyMutable;

            /// <summary>
            /// Unlike the other two lists, this one is only recycled when force is true. inUse
            /// still guards against a second return.
            /// </summary>
            public void ReturnToPool(bool force)
            {
                if (force && System.Threading.Interlocked.Exchange(ref this.inUse, 0) != 0)
                {
                    this.list.Clear();
                    ObjectPool.Return(this);
                }
            }

            /// <summary>
            /// The count is only used as a starting capacity. An instance taken from the pool keeps
            /// whatever capacity its list had before.
            /// </summary>
            private GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_GreedyMutable(int count)
            {
                this.list = new System.Collections.Generic.List<branetor.data_map.MapEntry>(count);

            }

            /// <summary>
            /// Reads the count, then parses each entry slot in order with Parse_GreedyMutable and
            /// adds it to the list. An empty vector yields an empty list.
            /// </summary>
            public static Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext)
            {
                int count = (int)buffer.ReadUInt(offset);
                // Moves past the count to the first item slot.
                offset += sizeof(int);

                if (!ObjectPool.TryGet(out Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_GreedyMutable<TInputBuffer> instance))
                {
                    instance = new Helpers.GeneratedVector_33d62430fa1a6d93e6477b0e00fec026_GreedyMutable<TInputBuffer>(count);
                }

                var items = instance.list;
                for (int i = 0; i < count; ++i)
                {
                    var item = FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0.Helpers.Parse_GreedyMutable(buffer, offset, remainingDepth);
                    items.Add(item);
                    // Moves to the next 4-byte slot, so entry i is read from the first slot plus 4
                    // * i.
                    offset += 4;
                }

                instance.fieldContext = fieldContext;
                
                instance.inUse = 1;
                return instance;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private branetor.data_map.MapEntry GetItem(int index) => this.list[index];

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void SetItem(int index, branetor.data_map.MapEntry value) => this.list[index] = value;

            /// <summary>
            /// The editing methods change only the in-memory list and never the buffer it was
            /// parsed from.
            /// </summary>
            public void Add(branetor.data_map.MapEntry item) => this.list.Add(item);

            public void Clear() => this.list.Clear();

            public void Insert(int index, branetor.data_map.MapEntry item) => this.list.Insert(index, item);

            public void RemoveAt(int index) => this.list.RemoveAt(index);

            public bool Remove(branetor.data_map.MapEntry item) => this.list.Remove(item);

            /// <summary>
            /// Unlike Remove, these members go through VectorsCommon and read the list by index
            /// rather than calling the List methods directly.
            /// </summary>
            public bool Contains(branetor.data_map.MapEntry item) => FlatSharp.Internal.VectorsCommon.Contains(this, item);

            public int IndexOf(branetor.data_map.MapEntry item) => FlatSharp.Internal.VectorsCommon.IndexOf(this, item);

            public void CopyTo(branetor.data_map.MapEntry[] array, int arrayIndex) => FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);

            public System.Collections.Generic.IEnumerator<branetor.data_map.MapEntry> GetEnumerator() => FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
        }
    }
}
