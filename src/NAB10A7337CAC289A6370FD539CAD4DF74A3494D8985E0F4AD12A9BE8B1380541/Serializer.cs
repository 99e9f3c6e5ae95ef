/*
 * Converts a Map table with one optional Entries list to and from the FlatBuffers binary layout.
 * The Helpers methods compute a worst-case byte bound and write the table and its vtable. The
 * nested entry list is handed to the other Helpers namespace for sizing, writing and parsing.
 * Three reader classes (Lazy, Progressive and GreedyMutable) differ in when Entries is read from
 * the buffer and whether it can be changed. The Serializer class is the public entry point: it
 * sets up the context and forwards to these helpers, with the Greedy mode not supported.
 */
using FlatSharp;
using FlatSharp.Internal;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using branetor.string_map;
namespace FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541
{
    /// <summary>
    /// Static helpers shared by the Serializer and the reader classes below; they keep no state of
    /// their own, and all positions they use are byte offsets into the target or input buffer.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Returns an upper bound, not an exact size, so callers can size a buffer before Serialize
        /// runs; the nested list's bound is added only when Entries is present.
        /// </summary>
        internal static int GetMaxSize(branetor.string_map.Map value)
        {
            // Fixed part of the bound for this table. With Entries null the result stays 21, and
            // the Serializer adds 4 for the root offset, giving 25.
            int __maxSize = 21;
            var _Entries = value.Entries;
            // A null Entries list adds nothing, matching Serialize, which writes no field for it.
            if (_Entries != null)
            {
                __maxSize += FlatSharp.Compiler.Generated.N2B5E80DE35BFB6F83F44DAD48DC9EF0FF8884B1622F98CBF56E32554400BE916.Helpers.GetMaxSize(_Entries);
            }

            return __maxSize;
        }

        /// <summary>
        /// Writes the table at a freshly allocated position, stores a uoffset to it at offset,
        /// finishes a 6- or 4-byte vtable, and only then serializes Entries into the slot it
        /// reserved.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, Span<byte> span, branetor.string_map.Map value, int offset, SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // Reserves 11 bytes at 4-byte alignment, which is enough for the 4-byte vtable offset
            // plus one aligned 4-byte field slot; the unused part is given back below.
            int __graphStartOffset = context.AllocateSpace(11, sizeof(uint));
            spanWriter.WriteUOffset(span, offset, __graphStartOffset);
            // The first 4 bytes of the table hold the signed offset to its vtable, so field data
            // starts right after them.
            int __absoluteLocation = __graphStartOffset + sizeof(uint);
            int __vtableLength = 4;
            Span<byte> vtableSpan = stackalloc byte[6];
            var _Entries = value.Entries;
            // Setting the slot to the table start acts as an "absent" marker, because a real field
            // slot always lies at least 4 bytes later; the check before the nested write relies on
            // this.
            int _Entries_OFFSET = __graphStartOffset;
            if (_Entries != null)
            {
                // Adds the padding needed to place the uoffset slot on a 4-byte boundary before
                // recording it.
                __absoluteLocation += SerializationHelpers.GetAlignmentError(__absoluteLocation, sizeof(uint));
                _Entries_OFFSET = __absoluteLocation;
                __absoluteLocation += sizeof(uint);
                // A present field makes the vtable 6 bytes long: length, table size and one field
                // entry. Without the field it stays 4 bytes and the field entry is cut off when
                // the vtable is sliced.
                __vtableLength = 6;
            }

            // Field 0's entry lives at byte 4 of the vtable. It holds the slot's distance from the
            // table start, for example 4 when the slot directly follows the vtable offset. When
            // the field is absent it holds 0, but that entry falls outside the 4-byte slice.
            spanWriter.WriteUShort(vtableSpan, (ushort)(_Entries_OFFSET - __graphStartOffset), (0 * 2) + (2 * sizeof(ushort)));
            var __actualBytesWritten = __absoluteLocation - __graphStartOffset;
            // Returns the unused reserved bytes to the context. With Entries present, 8 bytes are
            // used and 3 are returned; with Entries absent, 4 are used and 7 are returned.
            context.Offset -= (11 - __actualBytesWritten);
            spanWriter.WriteUShort(vtableSpan, (ushort)__vtableLength, 0);
            spanWriter.WriteUShort(vtableSpan, (ushort)__actualBytesWritten, sizeof(ushort));
            // The vtable is handed to the context, which places it and returns its position. The
            // table then stores its start minus that position as a signed offset, the value a
            // reader adds back to find the vtable.
            int __vtableLocation = context.FinishVTable(span, vtableSpan.Slice(0, __vtableLength));
            spanWriter.WriteInt(span, __graphStartOffset - __vtableLocation, __graphStartOffset);
            // The entry list is written after the table is complete. The slot position is passed
            // on so the nested call can point the slot at wherever it puts the list, just as this
            // method did for its own offset.
            if (_Entries_OFFSET != __graphStartOffset)
            {
                FlatSharp.Compiler.Generated.N2B5E80DE35BFB6F83F44DAD48DC9EF0FF8884B1622F98CBF56E32554400BE916.Helpers.Serialize<TSpanWriter>(spanWriter, span, _Entries, _Entries_OFFSET, context);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_a4077e0283b046f682e834a5550f1829_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            // offset is the position of a uoffset, not of the table; adding the stored value finds
            // the table. For example, offset 0 holding 12 gives a table at 12.
            return tableReader_a4077e0283b046f682e834a5550f1829_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_a4077e0283b046f682e834a5550f1829_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_a4077e0283b046f682e834a5550f1829_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_a4077e0283b046f682e834a5550f1829_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_a4077e0283b046f682e834a5550f1829_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Read-only view that keeps the buffer, table position and vtable, and rereads Entries
        /// from the buffer on every get without caching.
        /// </summary>
        [DebuggerDisplay("Lazy Map")]
        internal sealed class tableReader_a4077e0283b046f682e834a5550f1829_Lazy<TInputBuffer> : branetor.string_map.Map, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug  where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private VTable4 __vtable;
            /// <summary>
            /// One context per closed generic type. It is passed to the base constructor and
            /// OnFlatSharpDeserialized, and is reported by DeserializationContext.
            /// </summary>
            private static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Lazy);

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_a4077e0283b046f682e834a5550f1829_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // Each call builds a new instance; nothing here reuses pooled objects.
                tableReader_a4077e0283b046f682e834a5550f1829_Lazy<TInputBuffer> obj = new tableReader_a4077e0283b046f682e834a5550f1829_Lazy<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_a4077e0283b046f682e834a5550f1829_Lazy() : base(__CtorContext) { }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                // The vtable is resolved once at creation, so later reads of Entries only look up
                // the field's entry in it.
                VTable4.Create<TInputBuffer>(buffer, offset, out this.__vtable);
                // The hook runs last, after the buffer, offset and vtable are stored, so an
                // override can read Entries through this instance.
                this.OnFlatSharpDeserialized(__CtorContext);
            }
            public void ReturnToPool(bool unsafeForce = false)
            {
            }
            Type IFlatBufferDeserializedObject.TableOrStructType
            {
                get
                {
                    return typeof(branetor.string_map.Map);
                }
            }
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext
            {
                get
                {
                    return __CtorContext;
                }
            }
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer
            {
                get
                {
                    return this.__buffer;
                }
            }
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy
            {
                get
                {
                    // Reports true, consistent with this view keeping the buffer and never
                    // changing, so its bytes still describe the object.
                    return true;
                }
            }
            bool IPoolableObjectDebug.IsRoot
            {
                get
                {
                    return this.__isRoot;
                }

                set
                {
                    this.__isRoot = value;
                }
            }

            public override System.Collections.Generic.IList<branetor.string_map.MapEntry> Entries
            {
                get
                {
                    // Each get parses the list again, so two reads return separate list objects
                    // that each point into the buffer.
                    return ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
                }

                set
                {
                    // Setting Entries on this read-only view throws instead of changing anything.
                    FSThrow.NotMutable();
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static System.Collections.Generic.IList<branetor.string_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                // A vtable entry of 0 means the field was not written, so the list reads back as
                // null rather than empty.
                int vOffset0 = vtable.OffsetOf<TInputBuffer>(buffer, 0);
                if (vOffset0 == 0)
                {
                    return default;
                }

                // The field's vtable entry is relative to the table start; the sum is the position
                // of the list's uoffset, which the nested parser follows. remainingDepth is passed
                // through unchanged.
                var sourceLocation = offset + vOffset0;
                return FlatSharp.Compiler.Generated.N2B5E80DE35BFB6F83F44DAD48DC9EF0FF8884B1622F98CBF56E32554400BE916.Helpers.Parse_Lazy<TInputBuffer>(buffer, sourceLocation, remainingDepth, Helpers.tableMetadata_96a7610634b84098835f0177db33b041.Entries);
            }
        }
        /// <summary>
        /// Read-only view that parses Entries on first access and then returns the cached result,
        /// so later gets are cheap and return the same list.
        /// </summary>
        [DebuggerDisplay("Progressive Map")]
        internal sealed class tableReader_a4077e0283b046f682e834a5550f1829_Progressive<TInputBuffer> : branetor.string_map.Map, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug  where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private VTable4 __vtable;
            /// <summary>
            /// Bit 1 records whether the Entries field has been read; the cache field alone cannot
            /// show this, because null is a valid result.
            /// </summary>
            private byte __mask0;
            private System.Collections.Generic.IList<branetor.string_map.MapEntry> __index0Value = default;
            private static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Progressive);

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_a4077e0283b046f682e834a5550f1829_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                tableReader_a4077e0283b046f682e834a5550f1829_Progressive<TInputBuffer> obj = new tableReader_a4077e0283b046f682e834a5550f1829_Progressive<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_a4077e0283b046f682e834a5550f1829_Progressive() : base(__CtorContext) { }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                VTable4.Create<TInputBuffer>(buffer, offset, out this.__vtable);
                this.OnFlatSharpDeserialized(__CtorContext);
            }
            public void ReturnToPool(bool unsafeForce = false)
            {
            }
            Type IFlatBufferDeserializedObject.TableOrStructType
            {
                get
                {
                    return typeof(branetor.string_map.Map);
                }
            }
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext
            {
                get
                {
                    return __CtorContext;
                }
            }
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer
            {
                get
                {
                    return this.__buffer;
                }
            }
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy
            {
                get
                {
                    return true;
                }
            }
            bool IPoolableObjectDebug.IsRoot
            {
                get
                {
                    return this.__isRoot;
                }

                set
                {
                    this.__isRoot = value;
                }
            }

            public override System.Collections.Generic.IList<branetor.string_map.MapEntry> Entries
            {
                get
                {
                    // On first get the field is parsed and the bit is set even if the result is
                    // null, so an absent field is not looked up again.
                    if ((__mask0 & (byte)1) == 0)
                    {
                        __index0Value = ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
                        SerializationHelpers.CombineMask(ref __mask0, (byte)1);
                    }

                    return __index0Value;
                }

                set
                {
                    FSThrow.NotMutable();
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static System.Collections.Generic.IList<branetor.string_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int vOffset0 = vtable.OffsetOf<TInputBuffer>(buffer, 0);
                if (vOffset0 == 0)
                {
                    return default;
                }

                var sourceLocation = offset + vOffset0;
                // Same lookup as the lazy reader, but it requests the progressive list parser so
                // the list also loads its items on demand.
                return FlatSharp.Compiler.Generated.N2B5E80DE35BFB6F83F44DAD48DC9EF0FF8884B1622F98CBF56E32554400BE916.Helpers.Parse_Progressive<TInputBuffer>(buffer, sourceLocation, remainingDepth, Helpers.tableMetadata_96a7610634b84098835f0177db33b041.Entries);
            }
        }
        /// <summary>
        /// Mutable copy: the whole table is read during creation, no buffer reference is kept, and
        /// Entries can be replaced afterwards.
        /// </summary>
        [DebuggerDisplay("GreedyMutable Map")]
        internal sealed class tableReader_a4077e0283b046f682e834a5550f1829_GreedyMutable<TInputBuffer> : branetor.string_map.Map, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug  where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;
            private System.Collections.Generic.IList<branetor.string_map.MapEntry> __index0Value;
            private static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.GreedyMutable);

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_a4077e0283b046f682e834a5550f1829_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                tableReader_a4077e0283b046f682e834a5550f1829_GreedyMutable<TInputBuffer> obj = new tableReader_a4077e0283b046f682e834a5550f1829_GreedyMutable<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_a4077e0283b046f682e834a5550f1829_GreedyMutable() : base(__CtorContext) { }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // The vtable is used only inside Initialize, so it stays local instead of becoming
                // a field.
                VTable4 vtableAccessor;
                VTable4.Create<TInputBuffer>(buffer, offset, out vtableAccessor);
                // The list is read before the deserialized hook runs, so the hook sees Entries
                // already filled.
                __index0Value = ReadIndex0Value(buffer, offset, vtableAccessor, remainingDepth);
                this.OnFlatSharpDeserialized(__CtorContext);
            }
            public void ReturnToPool(bool unsafeForce = false)
            {
            }
            Type IFlatBufferDeserializedObject.TableOrStructType
            {
                get
                {
                    return typeof(branetor.string_map.Map);
                }
            }
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext
            {
                get
                {
                    return __CtorContext;
                }
            }
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer
            {
                get
                {
                    // Returns null because no buffer reference is kept once Initialize finishes.
                    return null;
                }
            }
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy
            {
                get
                {
                    // Reports false, consistent with keeping no buffer and allowing Entries to be
                    // replaced, so the object is written out field by field.
                    return false;
                }
            }
            bool IPoolableObjectDebug.IsRoot
            {
                get
                {
                    return this.__isRoot;
                }

                set
                {
                    this.__isRoot = value;
                }
            }

            public override System.Collections.Generic.IList<branetor.string_map.MapEntry> Entries
            {
                get
                {
                    return __index0Value;
                }

                set
                {
                    // The setter stores any list, including null, which the next Serialize writes
                    // as an absent field.
                    __index0Value = value;
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static System.Collections.Generic.IList<branetor.string_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int vOffset0 = vtable.OffsetOf<TInputBuffer>(buffer, 0);
                if (vOffset0 == 0)
                {
                    return default;
                }

                var sourceLocation = offset + vOffset0;
                // Calls the mutable list parser, so the nested list can be changed after parsing
                // as well.
                return FlatSharp.Compiler.Generated.N2B5E80DE35BFB6F83F44DAD48DC9EF0FF8884B1622F98CBF56E32554400BE916.Helpers.Parse_GreedyMutable<TInputBuffer>(buffer, sourceLocation, remainingDepth, Helpers.tableMetadata_96a7610634b84098835f0177db33b041.Entries);
            }
        }

        /// <summary>
        /// Holds a single field context for Entries, built once in the static constructor and
        /// shared by all three readers when they parse the list.
        /// </summary>
        private static class tableMetadata_96a7610634b84098835f0177db33b041
        {
            internal static readonly FlatSharp.Internal.TableFieldContext Entries;

            static tableMetadata_96a7610634b84098835f0177db33b041()
            {
                Entries = new FlatSharp.Internal.TableFieldContext("branetor.string_map.Map.Entries", false, false);
            }
        }
    }
}
namespace FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541
{
    /// <summary>
    /// Entry point for one Map root: sets up the write context, adds the root offset to the size
    /// bound, and picks a reader class for each parse mode.
    /// </summary>
    internal class Serializer : FlatSharp.Internal.IGeneratedSerializer<branetor.string_map.Map>
    {
        /// <summary>
        /// Calls every public Write and parse method with concrete type arguments, so those generic
        /// instantiations appear in code that is compiled ahead of time. It is not meant to run as
        /// ordinary logic.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void __AotHelper()
        {   
            this.Write<ISpanWriter>(default, new byte[10], default, default);
            this.Write<FlatSharp.SpanWriter>(default, new byte[10], default, default);
            this.ParseLazy<FlatSharp.IInputBuffer>(default, default);
            this.ParseLazy<FlatSharp.MemoryInputBuffer>(default, default);
            this.ParseLazy<FlatSharp.ReadOnlyMemoryInputBuffer>(default, default);
            this.ParseLazy<FlatSharp.ArrayInputBuffer>(default, default);
            this.ParseLazy<FlatSharp.ArraySegmentInputBuffer>(default, default);
            this.ParseProgressive<FlatSharp.IInputBuffer>(default, default);
            this.ParseProgressive<FlatSharp.MemoryInputBuffer>(default, default);
            this.ParseProgressive<FlatSharp.ReadOnlyMemoryInputBuffer>(default, default);
            this.ParseProgressive<FlatSharp.ArrayInputBuffer>(default, default);
            this.ParseProgressive<FlatSharp.ArraySegmentInputBuffer>(default, default);
            this.ParseGreedy<FlatSharp.IInputBuffer>(default, default);
            this.ParseGreedy<FlatSharp.MemoryInputBuffer>(default, default);
            this.ParseGreedy<FlatSharp.ReadOnlyMemoryInputBuffer>(default, default);
            this.ParseGreedy<FlatSharp.ArrayInputBuffer>(default, default);
            this.ParseGreedy<FlatSharp.ArraySegmentInputBuffer>(default, default);
            this.ParseGreedyMutable<FlatSharp.IInputBuffer>(default, default);
            this.ParseGreedyMutable<FlatSharp.MemoryInputBuffer>(default, default);
            this.ParseGreedyMutable<FlatSharp.ReadOnlyMemoryInputBuffer>(default, default);
            this.ParseGreedyMutable<FlatSharp.ArrayInputBuffer>(default, default);
            this.ParseGreedyMutable<FlatSharp.ArraySegmentInputBuffer>(default, default);
            // Ends the helper with a library throw helper.
            FlatSharp.Internal.FSThrow.InvalidOperation_AotHelper();
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Serializer()
        {
            // Checks the FlatSharp runtime version in the constructor, so a mismatched library is
            // reported when the serializer is created instead of during a later write or parse.
            FlatSharpInternal.AssertFlatSharpRuntimeVersionMatches("7.6.0");
        }

        public void Write<TSpanWriter>(TSpanWriter writer, Span<byte> target, branetor.string_map.Map root, SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // Bytes 0 to 3 are kept for the root uoffset, so the table is allocated from byte 4.
            // Serialize is then told to write that uoffset at position 0.
            context.Offset = 4;
            FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541.Helpers.Serialize<TSpanWriter>(writer, target, root, 0, context);
        }

        /// <inheritdoc />
        public int GetMaxSize(branetor.string_map.Map root)
        {
            // The root adds its 4-byte uoffset to the table's own bound.
            return 4 + FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541.Helpers.GetMaxSize(root);
        }

        public branetor.string_map.Map ParseGreedy<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            // The Greedy mode always throws here, so callers must choose Lazy, Progressive or
            // GreedyMutable.
            throw new NotImplementedException($"Deserializer type 'Greedy' was excluded from generation at compile time.");
        }

        public branetor.string_map.Map ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            // args.Offset is the position of the root uoffset, usually 0; args.DepthLimit becomes
            // the remaining depth passed down to the nested list.
            return FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541.Helpers.Parse_GreedyMutable<TInputBuffer>(buffer, args.Offset, args.DepthLimit);
        }

        public branetor.string_map.Map ParseProgressive<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541.Helpers.Parse_Progressive<TInputBuffer>(buffer, args.Offset, args.DepthLimit);
        }

        public branetor.string_map.Map ParseLazy<TInputBuffer>(TInputBuffer buffer, in GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541.Helpers.Parse_Lazy<TInputBuffer>(buffer, args.Offset, args.DepthLimit);
        }

        /// <summary>
        /// The explicit interface members forward to the public methods, so calls through the
        /// interface behave the same way, including the throw for Greedy.
        /// </summary>
        branetor.string_map.Map FlatSharp.Internal.IGeneratedSerializer<branetor.string_map.Map>.ParseLazy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return ParseLazy(buffer, arguments);
        }

        branetor.string_map.Map FlatSharp.Internal.IGeneratedSerializer<branetor.string_map.Map>.ParseProgressive<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return ParseProgressive(buffer, arguments);
        }

        branetor.string_map.Map FlatSharp.Internal.IGeneratedSerializer<branetor.string_map.Map>.ParseGreedy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return ParseGreedy(buffer, arguments);
        }

        branetor.string_map.Map FlatSharp.Internal.IGeneratedSerializer<branetor.string_map.Map>.ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return ParseGreedyMutable(buffer, arguments);
        }
    }
}
