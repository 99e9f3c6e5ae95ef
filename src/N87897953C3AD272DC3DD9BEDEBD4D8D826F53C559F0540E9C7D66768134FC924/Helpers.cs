using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.N87897953C3AD272DC3DD9BEDEBD4D8D826F53C559F0540E9C7D66768134FC924
{
    internal static class Helpers
    {
        internal static int GetMaxSize(System.Collections.Generic.IList<branetor.string_multimap.MapEntry> value)
        {
            int count = value.Count;
            int maxSize = 14 + (4 * count);
            if (value is branetor.string_multimap.MapEntry[] _tarray)
            {
                for (int i = 0; i < _tarray.Length; ++i)
                {
                    var item = _tarray[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    maxSize += FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.GetMaxSize(item);
                }
            }
            else if (value is System.Collections.Generic.List<branetor.string_multimap.MapEntry> _tlist)
            {
                for (int i = 0; i < _tlist.Count; ++i)
                {
                    var item = _tlist[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    maxSize += FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.GetMaxSize(item);
                }
            }
            else
            {
                for (int i = 0; i < count; ++i)
                {
                    var item = value[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    maxSize += FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.GetMaxSize(item);
                }
            }

            return maxSize;
        }

        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, System.Collections.Generic.IList<branetor.string_multimap.MapEntry> value, int offset, FlatSharp.Internal.SerializationContext context) 
            where TSpanWriter : ISpanWriter
        {
            int count = value.Count;
            int vectorOffset = context.AllocateVector(4, count, 4);
            spanWriter.WriteUOffset(span, offset, vectorOffset);
            spanWriter.WriteInt(span, count, vectorOffset);
            vectorOffset += 4;

            if (value is branetor.string_multimap.MapEntry[] _tarray)
            {
                for (int i = 0; i < _tarray.Length; ++i)
                {
                    var item = _tarray[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.Serialize(spanWriter, span, item, vectorOffset, context);
                    vectorOffset += 4;
                }
            }
            else if (value is System.Collections.Generic.List<branetor.string_multimap.MapEntry> _tlist)
            {
                for (int i = 0; i < _tlist.Count; ++i)
                {
                    var item = _tlist[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.Serialize(spanWriter, span, item, vectorOffset, context);
                    vectorOffset += 4;
                }
            }
            else
            {
                for (int i = 0; i < count; ++i)
                {
                    var item = value[i];
                    FlatSharp.Internal.SerializationHelpers.EnsureNonNull(item);
                    FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.Serialize(spanWriter, span, item, vectorOffset, context);
                    vectorOffset += 4;
                }
            }
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static System.Collections.Generic.IList<branetor.string_multimap.MapEntry> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) 
            where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [System.Diagnostics.DebuggerDisplay("Lazy [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Lazy<TInputBuffer> 
            : System.Collections.Generic.IList<branetor.string_multimap.MapEntry>
            , System.Collections.Generic.IReadOnlyList<branetor.string_multimap.MapEntry>
            , System.Collections.Generic.IReadOnlyCollection<branetor.string_multimap.MapEntry>
            , FlatSharp.Internal.IFlatBufferDeserializedVector
            , IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            private int offset;
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;
            private int inUse = 1;
            private GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Lazy() { }

            public static GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Lazy<TInputBuffer> GetOrCreate(
                TInputBuffer memory, 
                int offset, 
                short remainingDepth, 
                FlatSharp.Internal.TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Lazy<TInputBuffer> item))
                {
                    item = new GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Lazy<TInputBuffer>();
                }

                item.count = (int)memory.ReadUInt(offset);
                item.offset = offset + 4;
                item.buffer = memory;
                item.fieldContext = fieldContext;
                item.remainingDepth = remainingDepth;
                
                item.inUse = 1;
                return item;
            }

            public branetor.string_multimap.MapEntry this[int index]
            {
                get => this.SafeParseItem(index);
                set
                {   
                    FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                    this.UnsafeWriteThrough(index, value);
                }
            }

            public int Count => this.count;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Lazy;

            public void ReturnToPool(bool force = false)
            {
                if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force))
                {
                    if (System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                    {
                        this.count = -1;
                        this.offset = -1;
                        this.buffer = default(TInputBuffer);
                        this.fieldContext = null;
                        this.remainingDepth = -1;
                        
                        ObjectPool.Return(this);
                    }
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer> SafeParseItem(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, count);
                return UnsafeParseItem(index);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer> UnsafeParseItem(int index)
            {
                int itemOffset = this.offset + (index << 2);
                return FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.Parse_Lazy(this.buffer, itemOffset, this.remainingDepth);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, branetor.string_multimap.MapEntry value)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public bool Contains(branetor.string_multimap.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }

            public int IndexOf(branetor.string_multimap.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(branetor.string_multimap.MapEntry[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public System.Collections.Generic.IEnumerator<branetor.string_multimap.MapEntry> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            public bool IsReadOnly => true;
            public void Add(branetor.string_multimap.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Clear() => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Insert(int index, branetor.string_multimap.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void RemoveAt(int index) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public bool Remove(branetor.string_multimap.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            IInputBuffer FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => 4;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;
            object FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.SafeParseItem(index);
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (index << 2);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static System.Collections.Generic.IList<branetor.string_multimap.MapEntry> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) 
            where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [System.Diagnostics.DebuggerDisplay("Progressive [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Progressive<TInputBuffer> 
            : System.Collections.Generic.IList<branetor.string_multimap.MapEntry>
            , System.Collections.Generic.IReadOnlyList<branetor.string_multimap.MapEntry>
            , System.Collections.Generic.IReadOnlyCollection<branetor.string_multimap.MapEntry>
            , FlatSharp.Internal.IFlatBufferDeserializedVector
            , IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            private const uint ChunkSize = 32;
            
            private int offset;
            private int count;
            private TInputBuffer buffer;
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private short remainingDepth;
            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>[][] items;
            private int inUse = 1;
            private GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Progressive() { }

            public static GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Progressive<TInputBuffer> GetOrCreate(
                TInputBuffer memory,
                int offset,
                short remainingDepth,
                FlatSharp.Internal.TableFieldContext fieldContext)
            {
                if (!ObjectPool.TryGet(out GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Progressive<TInputBuffer> item))
                {
                    item = new GeneratedVector_ed6885cca9fd923af428b213d9b8271d_Progressive<TInputBuffer>();
                }

                item.count = (int)memory.ReadUInt(offset);
                item.offset = offset + 4;
                item.buffer = memory;
                item.fieldContext = fieldContext;
                item.remainingDepth = remainingDepth;

                var rootSize = item.count / ChunkSize + 1;
                item.items = System.Buffers.ArrayPool< FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>[]>.Shared.Rent((int)rootSize);
                
                item.inUse = 1;
                return item;
            }

            public branetor.string_multimap.MapEntry this[int index]
            {
                get => this.ProgressiveGet(index);
                set => this.ProgressiveSet(index, value);
            }

            public int Count => this.count;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.Progressive;

            public void ReturnToPool(bool force = false)
            {
                if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force))
                {
                    if (System.Threading.Interlocked.Exchange(ref this.inUse, 0) == 1)
                    {
                        this.count = -1;
                        this.offset = -1;
                        this.buffer = default(TInputBuffer);
                        this.fieldContext = null;
                        this.remainingDepth = -1;

                        var root = this.items;
                        this.items = null;
                        if (root is object)
                        {
                            for (int i = 0; i < root.Length; ++i)
                            {
                                var chunk = root[i];
                                if (chunk is object)
                                {
                                    System.Buffers.ArrayPool< FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>>.Shared.Return(chunk, true);
                                    root[i] = null;
                                }
                            }

                            System.Buffers.ArrayPool< FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>[]>.Shared.Return(root);
                        }

                        ObjectPool.Return(this);
                    }
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private static void GetAddress(uint index, out uint rowIndex, out uint colIndex)
            {
                rowIndex = index / ChunkSize;
                colIndex = index % ChunkSize;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>[] GetOrCreateRow(
                FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>[][] items,
                uint rowIndex)
            {
                return items[rowIndex] ?? this.CreateRow(items, rowIndex);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>[] CreateRow(
                FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>[][] items, 
                uint rowIndex)
            {
                var result = System.Buffers.ArrayPool< FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>>.Shared.Rent((int)ChunkSize);
                items[rowIndex] = result;
                return result;
            }

            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer> ProgressiveGet(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);

                GetAddress((uint)index, out uint row, out uint col);
                var items = this.items;
                var rowData = this.GetOrCreateRow(items, row);
                var value = rowData[col];
                if (value is null)
                {
                    value = this.UnsafeParseItem(index);
                    rowData[col] = value;
                }

                return value;
            }

            private void ProgressiveSet(int index, branetor.string_multimap.MapEntry value)
            {
                this.InlineProgressiveSet(index, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void InlineProgressiveSet(int index, branetor.string_multimap.MapEntry value)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
                this.UnsafeWriteThrough(index, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer> UnsafeParseItem(int index)
            {
                int itemOffset = this.offset + (index << 2);
                return this.UnsafeParseFromOffset(itemOffset);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer> UnsafeParseFromOffset(int offset)
            {
                return FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.Parse_Progressive(this.buffer, offset, this.remainingDepth);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void UnsafeWriteThrough(int index, branetor.string_multimap.MapEntry value)
            {
                FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            }

            public bool Contains(branetor.string_multimap.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }

            public int IndexOf(branetor.string_multimap.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(branetor.string_multimap.MapEntry[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public System.Collections.Generic.IEnumerator<branetor.string_multimap.MapEntry> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            public bool IsReadOnly => true;
            public void Add(branetor.string_multimap.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Clear() => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void Insert(int index, branetor.string_multimap.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public void RemoveAt(int index) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            public bool Remove(branetor.string_multimap.MapEntry item) => FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
            IInputBuffer FlatSharp.Internal.IFlatBufferDeserializedVector.InputBuffer => this.buffer;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.ItemSize => 4;
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetBase => this.offset;
            object FlatSharp.Internal.IFlatBufferDeserializedVector.ItemAt(int index) => this.ProgressiveGet(index);
            int FlatSharp.Internal.IFlatBufferDeserializedVector.OffsetOf(int index)
            {
                FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.Count);
                return this.offset + (index << 2);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static System.Collections.Generic.IList<branetor.string_multimap.MapEntry> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) 
            where TInputBuffer : IInputBuffer
        {
            return GeneratedVector_ed6885cca9fd923af428b213d9b8271d_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth, fieldContext);
        }

        [System.Diagnostics.DebuggerDisplay("GreedyMutable [ MapEntry ], Count = {Count}")]
        internal sealed class GeneratedVector_ed6885cca9fd923af428b213d9b8271d_GreedyMutable<TInputBuffer> 
            : System.Collections.Generic.IList<branetor.string_multimap.MapEntry>
            , System.Collections.Generic.IReadOnlyList<branetor.string_multimap.MapEntry>
            , System.Collections.Generic.IReadOnlyCollection<branetor.string_multimap.MapEntry>
            , IPoolableObject
            where TInputBuffer : IInputBuffer
        {
            private FlatSharp.Internal.TableFieldContext fieldContext;
            private readonly System.Collections.Generic.List<branetor.string_multimap.MapEntry> list;

            private int inUse = 1;
            private GeneratedVector_ed6885cca9fd923af428b213d9b8271d_GreedyMutable(int count)
            {
                this.list = new System.Collections.Generic.List<branetor.string_multimap.MapEntry>(count);
            }

            public static GeneratedVector_ed6885cca9fd923af428b213d9b8271d_GreedyMutable<TInputBuffer> GetOrCreate(
                TInputBuffer buffer,
                int offset, 
                short remainingDepth, 
                FlatSharp.Internal.TableFieldContext fieldContext)
            {
                int count = (int)buffer.ReadUInt(offset);
                offset += 4;

                if (!ObjectPool.TryGet(out GeneratedVector_ed6885cca9fd923af428b213d9b8271d_GreedyMutable<TInputBuffer> result))
                {
                    result = new GeneratedVector_ed6885cca9fd923af428b213d9b8271d_GreedyMutable<TInputBuffer>(count);
                }

                var list = result.list;
                for (int i = 0; i < count; ++i)
                {
                    var item = FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456.Helpers.Parse_GreedyMutable<TInputBuffer>(buffer, offset, remainingDepth);
                    list.Add(item);
                    offset += 4;
                }

                result.fieldContext = fieldContext;

                result.inUse = 1;
                return result;
            }

            public void ReturnToPool(bool force)
            {
                if (force && System.Threading.Interlocked.Exchange(ref this.inUse, 0) != 0)
                {
                    this.list.Clear();
                    
                    ObjectPool.Return(this);
                }
            }

            public branetor.string_multimap.MapEntry this[int index]
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                get => this.GetItem(index);
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                set => this.SetItem(index, value);
            }

            public int Count => this.list.Count;

            public bool IsReadOnly => false;

            public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.GreedyMutable;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private branetor.string_multimap.MapEntry GetItem(int index)
            {
                return this.list[index];
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void SetItem(int index, branetor.string_multimap.MapEntry value)
            {
                this.list[index] = value;
            }

            public void Add(branetor.string_multimap.MapEntry item)
            {
                this.list.Add(item);
            }

            public void Clear()
            {
                this.list.Clear();
            }

            public void Insert(int index, branetor.string_multimap.MapEntry item)
            {
                this.list.Insert(index, item);
            }

            public void RemoveAt(int index)
            {
                this.list.RemoveAt(index);
            }

            public bool Remove(branetor.string_multimap.MapEntry item)
            {
                return this.list.Remove(item);
            }

            public bool Contains(branetor.string_multimap.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.Contains(this, item);
            }

            public int IndexOf(branetor.string_multimap.MapEntry item)
            {
                return FlatSharp.Internal.VectorsCommon.IndexOf(this, item);
            }

            public void CopyTo(branetor.string_multimap.MapEntry[] array, int arrayIndex)
            {
                FlatSharp.Internal.VectorsCommon.CopyTo(this, array, arrayIndex);
            }

            public System.Collections.Generic.IEnumerator<branetor.string_multimap.MapEntry> GetEnumerator()
            {
                return FlatSharp.Internal.VectorsCommon.GetEnumerator(this);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }
    }
}
// <auto-generated />
