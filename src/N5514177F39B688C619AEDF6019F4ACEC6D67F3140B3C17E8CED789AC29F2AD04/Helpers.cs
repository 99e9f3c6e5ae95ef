/*
 * Reads and writes the Map table, whose only field is the Entries list, in FlatBuffers layout.
 * Three reader classes wrap a table that sits in an input buffer. The Lazy reader parses Entries
 * again on every get. The Progressive reader parses it on the first get and then caches it. The
 * GreedyMutable reader parses it once while being built and lets it be replaced afterwards. The
 * Parse_ methods follow the uoffset at a given position to the table start and pass that to the
 * matching reader. Serialize writes the table, its vtable and then the list, and GetMaxSize gives
 * the byte bound a caller sizes the buffer from; both hand the list itself to the Helpers class of
 * the other namespace.
 */
using FlatSharp;
using FlatSharp.Internal;
using global::branetor;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04
{
    internal static class Helpers
    {
        /// <summary>
        /// Holds the field metadata for Entries, built once and passed with every parse of the
        /// Entries list in all three readers.
        /// </summary>
        private static class tableMetadata_f9b05a0e120540a5a1ed1e049d859f70
        {
            public static readonly TableFieldContext Entries = new TableFieldContext("branetor.hashstring_map.Map.Entries", false, false);
        }

        /// <summary>
        /// Stores the buffer, table offset, depth and vtable, and reads nothing until Entries is
        /// asked for. Every get goes back to the buffer, so the buffer has to stay valid and
        /// unchanged for as long as this reader is in use.
        /// </summary>
        [DebuggerDisplay("Lazy Map")]
        internal sealed class tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Lazy<TInputBuffer>
            : global::branetor.hashstring_map.Map, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// One context per reader type, shared by all instances. It goes to the base
            /// constructor and to OnFlatSharpDeserialized, and it is reported as
            /// DeserializationContext.
            /// </summary>
            private static readonly FlatSharp.FlatBufferDeserializationContext __CtorContext = new FlatSharp.FlatBufferDeserializationContext(FlatSharp.FlatBufferDeserializationOption.Lazy);
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            /// <summary>
            /// Passed on to the list parser so that nested reads go on counting down from the
            /// caller's depth limit.
            /// </summary>
            private short __remainingDepth;
            private VTable4 __vtable;

            /// <summary>
            /// Builds a fresh reader on every call and initializes it. The constructor is private,
            /// so this is the only way to get an instance, and Initialize always runs.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var result = new tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Lazy<TInputBuffer>();
                result.Initialize(buffer, offset, remainingDepth);
                return result;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Lazy() : base(__CtorContext)
            {
            }

            /// <summary>
            /// OnFlatSharpDeserialized runs last, after the buffer, offset, depth and vtable are
            /// stored, so the hook sees a reader that can already answer Entries.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                // Reads the vtable of the table at offset once; each later Entries get looks its
                // slot up from this copy.
                VTable4.Create(buffer, offset, out this.__vtable);
                this.OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }
            System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.hashstring_map.Map);

            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;

            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => __buffer;

            /// <summary>
            /// Reporting true is consistent with this reader because the setter throws and nothing
            /// changes the buffered data, so the bytes in the buffer still describe the object.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            bool IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            /// <summary>
            /// Slot 0 of the vtable holds the offset of Entries within the table, and 0 means the
            /// field was never written, so null is returned. Otherwise the field position is table
            /// start plus slot value; for example, a table at 40 with slot value 4 gives 44. The
            /// list's uoffset sits at that position and the list helper parses from there.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset;
                var vOffset0 = vtable.OffsetOf(buffer, 0);
                if (vOffset0 == 0) return null;

                fieldOffset = offset + vOffset0;
                return FlatSharp.Compiler.Generated.N03D935F18981E865732656388637D9393D6F2C091497FB099C886C970905B370.Helpers.Parse_Lazy<TInputBuffer>(buffer, fieldOffset, remainingDepth, global::FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.tableMetadata_f9b05a0e120540a5a1ed1e049d859f70.Entries);
            }

            public override global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> Entries
            {
                get
                {
                    return ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
                }
                // Lazy objects are read-only, so any assignment throws through FSThrow.NotMutable.
                set { FlatSharp.Internal.FSThrow.NotMutable(); }
            }
        }

        /// <summary>
        /// Works like the Lazy reader but parses Entries only once. Bit 1 of __mask0 records that
        /// the list has been read, and __index0Value holds the result.
        /// </summary>
        [DebuggerDisplay("Progressive Map")]
        internal sealed class tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Progressive<TInputBuffer>
            : global::branetor.hashstring_map.Map, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            private static readonly FlatSharp.FlatBufferDeserializationContext __CtorContext = new FlatSharp.FlatBufferDeserializationContext(FlatSharp.FlatBufferDeserializationOption.Progressive);
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private VTable4 __vtable;
            private byte __mask0;
            private global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> __index0Value;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var result = new tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Progressive<TInputBuffer>();
                result.Initialize(buffer, offset, remainingDepth);
                return result;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Progressive() : base(__CtorContext)
            {
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                VTable4.Create(buffer, offset, out this.__vtable);
                this.OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }
            System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.hashstring_map.Map);

            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;

            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => __buffer;

            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            bool IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset;
                var vOffset0 = vtable.OffsetOf(buffer, 0);
                if (vOffset0 == 0) return null;

                fieldOffset = offset + vOffset0;
                return FlatSharp.Compiler.Generated.N03D935F18981E865732656388637D9393D6F2C091497FB099C886C970905B370.Helpers.Parse_Progressive<TInputBuffer>(buffer, fieldOffset, remainingDepth, global::FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.tableMetadata_f9b05a0e120540a5a1ed1e049d859f70.Entries);
            }

            public override global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> Entries
            {
                get
                {
                    // The mask bit marks the cache, not a null check. An absent field, which reads
                    // as null, is therefore also parsed only once.
                    if ((__mask0 & 1) == 0)
                    {
                        this.__index0Value = ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
                        // Sets bit 1 in __mask0 so that later gets skip the parse.
                        global::FlatSharp.Internal.SerializationHelpers.CombineMask(ref __mask0, 1);
                    }

                    return this.__index0Value;
                }
                // The cached value cannot be replaced; assignment throws just as in the Lazy
                // reader.
                set { FlatSharp.Internal.FSThrow.NotMutable(); }
            }
        }

        /// <summary>
        /// Parses Entries during construction and keeps no reference to the buffer itself. Entries
        /// can be reassigned freely afterwards.
        /// </summary>
        [DebuggerDisplay("GreedyMutable Map")]
        internal sealed class tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_GreedyMutable<TInputBuffer>
            : global::branetor.hashstring_map.Map, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            private static readonly FlatSharp.FlatBufferDeserializationContext __CtorContext = new FlatSharp.FlatBufferDeserializationContext(FlatSharp.FlatBufferDeserializationOption.GreedyMutable);
            private bool __isRoot;
            private global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> __index0Value;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var result = new tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_GreedyMutable<TInputBuffer>();
                result.Initialize(buffer, offset, remainingDepth);
                return result;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_GreedyMutable() : base(__CtorContext)
            {
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                VTable4.Create(buffer, offset, out var vtable);
                // The list is read before OnFlatSharpDeserialized runs, so the hook already sees
                // the parsed Entries.
                this.__index0Value = ReadIndex0Value(buffer, offset, vtable, remainingDepth);
                this.OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }
            System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.hashstring_map.Map);

            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;

            /// <summary>
            /// No buffer is kept, so none is reported.
            /// </summary>
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => default;

            /// <summary>
            /// Entries may have been replaced and there is no buffer to copy from, so a copy of the
            /// source bytes cannot stand in for the object.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;

            bool IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset;
                var vOffset0 = vtable.OffsetOf(buffer, 0);
                if (vOffset0 == 0) return null;

                fieldOffset = offset + vOffset0;
                return FlatSharp.Compiler.Generated.N03D935F18981E865732656388637D9393D6F2C091497FB099C886C970905B370.Helpers.Parse_GreedyMutable<TInputBuffer>(buffer, fieldOffset, remainingDepth, global::FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.tableMetadata_f9b05a0e120540a5a1ed1e049d859f70.Entries);
            }

            public override global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> Entries
            {
                get
                {
                    return this.__index0Value;
                }
                // Accepts any value, null included. A null list later serializes as an absent
                // field, because Serialize and GetMaxSize both skip null.
                set { this.__index0Value = value; }
            }
        }

        /// <summary>
        /// Returns an upper bound, not the exact size. It starts from the fixed 21 bytes used when
        /// Entries is null and adds the list's own bound only when the list is set, which matches
        /// Serialize writing no list in that case.
        /// </summary>
        internal static int GetMaxSize(global::branetor.hashstring_map.Map value)
        {
            int __maxByteSize = 21;
            var entries = value.Entries;
            if (entries != null)
            {
                __maxByteSize += FlatSharp.Compiler.Generated.N03D935F18981E865732656388637D9393D6F2C091497FB099C886C970905B370.Helpers.GetMaxSize(entries);
            }

            return __maxByteSize;
        }

        /// <summary>
        /// Writes at offset a uoffset to a new table, then the table body, its vtable, and finally
        /// the list if there is one. Offset is where the parent expects the reference; Write passes
        /// 0 for the root.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, global::branetor.hashstring_map.Map value, int offset, FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // Reserves the most the table can need, 11 bytes aligned to 4. Whatever goes unused is
            // handed back once the real size is known.
            int rootOffset = context.AllocateSpace(11, 4);
            spanWriter.WriteUOffset(span, offset, rootOffset);
            // The first 4 bytes of the table are kept for the signed offset to the vtable, which
            // is filled in after FinishVTable.
            int current = rootOffset + 4;
            int vtableLength = 4;
            // Vtable layout: bytes 0 to 1 hold the vtable length, 2 to 3 the table size, and 4 to
            // 5 the offset of field 0.
            Span<byte> vtable = stackalloc byte[6];
            var value_entries = value.Entries;
            int value_offset = rootOffset;
            if (value_entries != null)
            {
                // Aligns the 4-byte uoffset slot for the list.
                current += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(current, 4);
                value_offset = current;
                current += 4;
                // Growing the vtable to 6 bytes includes the field-0 slot, which marks Entries as
                // present.
                vtableLength = 6;
            }
            

            // Written even when absent; with vtableLength 4 the slice below leaves it out.
            spanWriter.WriteUShort(vtable, (ushort)(value_offset - rootOffset), 4);
            // With Entries set and no padding, tableSize is 8 (the 4-byte vtable reference plus
            // the 4-byte uoffset), and 3 of the 11 reserved bytes are given back. Without Entries,
            // tableSize is 4 and 7 bytes are given back.
            int tableSize = current - rootOffset;
            context.Offset -= 11 - tableSize;
            
            spanWriter.WriteUShort(vtable, (ushort)vtableLength, 0);
            spanWriter.WriteUShort(vtable, (ushort)tableSize, 2);
            // Only the used part of the vtable is finished, 4 or 6 bytes. The returned position is
            // needed for the table's vtable reference.
            int __vtableOffset = context.FinishVTable(span, vtable.Slice(0, vtableLength));
            // Stores table start minus vtable start in the table's first 4 bytes, which is how
            // FlatBuffers readers find a table's vtable.
            spanWriter.WriteInt(span, rootOffset - __vtableOffset, rootOffset);
            // Value_offset moves off rootOffset only when Entries is non-null, so this branch
            // writes the list and fills the uoffset slot reserved at value_offset.
            if (value_offset != rootOffset)
            {
                FlatSharp.Compiler.Generated.N03D935F18981E865732656388637D9393D6F2C091497FB099C886C970905B370.Helpers.Serialize<TSpanWriter>(spanWriter, span, value_entries, value_offset, context);
            }
        }

        /// <summary>
        /// Offset points at a uoffset, and adding its value gives the table start. For example, a
        /// uoffset of 12 read at position 0 puts the table at 12. The other two Parse_ methods
        /// resolve the offset the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_b48e0912d4ee4bc1a7ae6761a8d09d88_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }
    }
}
