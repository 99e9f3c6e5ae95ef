/*
 * Writes and reads the branetor.data_map.Map table, whose one field is the Entries list.
 * GetMaxSize gives an upper bound for sizing the output. Serialize reserves the table, fills in
 * its vtable and then writes Entries through the list helper at the slot it reserved.
 * Serializer.Write starts the context at offset 4 so that the root uoffset fits at 0. Each Parse
 * mode follows that uoffset to a reader class: Lazy rereads Entries on every get, Progressive
 * reads it once and caches it, and GreedyMutable reads it during parse and lets it be replaced.
 */
#pragma warning disable CS1591

namespace FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818
{
    /// <summary>
    /// Static entry points for the Map table; Serializer and the three reader classes call into
    /// them, and they call the Entries list helper for the field's contents.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Upper bound for Serialize alone; Serializer.GetMaxSize adds the 4-byte root uoffset on
        /// top. A null Entries adds nothing beyond the fixed base.
        /// </summary>
        internal static int GetMaxSize(global::branetor.data_map.Map value)
        {
            int __maxSize = 21;

            var _Entries = value.Entries;
            if (_Entries is not null)
            {
                // Adds the list helper's own bound for the vector it writes through the Entries
                // slot.
                __maxSize += global::FlatSharp.Compiler.Generated.N1BDE3348092CAE42E42E89972713624039D74A3730A1890F6ECCEB347DC3F6B6.Helpers.GetMaxSize(_Entries);
            }

            return __maxSize;
        }

        /// <summary>
        /// Writes the table for value and stores at offset the uoffset to it. The order matters:
        /// the table space is reserved, the vtable is finished and the unused part of the reserve
        /// is given back before Entries is written, so the list's own allocations start after the
        /// trimmed table.
        /// </summary>
        internal static void Serialize<TSpanWriter>(
            TSpanWriter spanWriter,
            global::System.Span<byte> span,
            global::branetor.data_map.Map value,
            int offset,
            global::FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // Reserves 11 bytes aligned to 4 and returns the table start; whatever is not used is
            // handed back to context further down.
            var __graphStartOffset = context.AllocateSpace(11, 4);

            // The slot at offset (0 for the root) gets the relative offset to the table start.
            global::FlatSharp.Internal.SpanWriterExtensions.WriteUOffset(spanWriter, span, offset, __graphStartOffset);

            // The first 4 bytes of the table hold its back-reference to the vtable, which is
            // written last, so fields start after them.
            var __residualOffset = __graphStartOffset + 4;
            // A vtable with no fields is two ushorts: its own length and the table size. The
            // Entries slot raises it to 6 bytes.
            var __vtableLength = 4;
            // Byte 4 holds field 0's entry; it is only part of the slice handed to FinishVTable
            // when Entries is present.
            global::System.Span<byte> __vtableBuffer = stackalloc byte[6];


            
            var _Entries = value.Entries;
            // An offset equal to the table start marks the field as absent: its vtable entry then
            // becomes 0 and the Entries write is skipped.
            int _Entries_OFFSET = __graphStartOffset;
            if (_Entries is not null)
            {
                
                // Pads to a 4-byte boundary. With a start of 100 the residual is 104, already
                // aligned, so nothing is added and the slot lands at 104.
                __residualOffset += global::FlatSharp.Internal.SerializationHelpers.GetAlignmentError(__residualOffset, 4);
                

                _Entries_OFFSET = __residualOffset;
                
                
                // Reserves only the 4-byte uoffset slot; the vector itself is written after the
                // vtable.
                __residualOffset += 4;
                __vtableLength = 6;
            }
            
            // Field 0's vtable entry is the slot's distance from the table start: 104 - 100 = 4,
            // or 0 when Entries is null.
            spanWriter.WriteUShort(__vtableBuffer, (ushort)(_Entries_OFFSET - __graphStartOffset), 4);
            


            // The table bytes actually used: 8 with Entries and 4 without.
            int __bytesWritten = __residualOffset - __graphStartOffset;
            // Pulls the context offset back by the unused part of the 11 reserved bytes (3 or 7),
            // so the next allocation follows the table's used bytes.
            context.Offset -= 11 - __bytesWritten;

            // Vtable header: its length at byte 0 and the table size at byte 2.
            spanWriter.WriteUShort(__vtableBuffer, (ushort)__vtableLength, 0);
            spanWriter.WriteUShort(__vtableBuffer, (ushort)__bytesWritten, 2);
            // Only the first __vtableLength bytes go out, so a null Entries yields a 4-byte vtable
            // with no field entry. The returned location feeds the back-reference below.
            int __vtableLocation = context.FinishVTable(span, __vtableBuffer.Slice(0, __vtableLength));

            // Stores at the table start the signed distance from the vtable: with the table at 100
            // and the vtable at 108 it stores -8.
            spanWriter.WriteInt(span, __graphStartOffset - __vtableLocation, __graphStartOffset);

            
            // True only when a slot was reserved, that is, when Entries was not null.
            if (_Entries_OFFSET != __graphStartOffset)
            {
                // The list helper writes the vector and fills the slot at _Entries_OFFSET with the
                // uoffset to it.
                global::FlatSharp.Compiler.Generated.N1BDE3348092CAE42E42E89972713624039D74A3730A1890F6ECCEB347DC3F6B6.Helpers.Serialize(spanWriter, span, _Entries, _Entries_OFFSET, context);
            }
        }

        /// <summary>
        /// Reads the uoffset at offset and hands the table's absolute position to the Lazy reader:
        /// a root uoffset of 12 at position 0 puts the table at 12.
        /// </summary>
        internal static branetor.data_map.Map Parse_Lazy<TInputBuffer>(
            TInputBuffer buffer, 
            int offset,
            short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_378db83ac53c412993034192395da2d3_Lazy<TInputBuffer>.GetOrCreate(
                buffer,
                offset + global::FlatSharp.Internal.InputBufferExtensions.ReadUOffset(buffer, offset),
                remainingDepth);
        }

        /// <summary>
        /// Same step as Parse_Lazy, but the result is the caching Progressive reader.
        /// </summary>
        internal static branetor.data_map.Map Parse_Progressive<TInputBuffer>(
            TInputBuffer buffer, 
            int offset,
            short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_378db83ac53c412993034192395da2d3_Progressive<TInputBuffer>.GetOrCreate(
                buffer,
                offset + global::FlatSharp.Internal.InputBufferExtensions.ReadUOffset(buffer, offset),
                remainingDepth);
        }

        /// <summary>
        /// Same step again; the GreedyMutable reader decodes Entries before it returns.
        /// </summary>
        internal static branetor.data_map.Map Parse_GreedyMutable<TInputBuffer>(
            TInputBuffer buffer, 
            int offset,
            short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_378db83ac53c412993034192395da2d3_GreedyMutable<TInputBuffer>.GetOrCreate(
                buffer,
                offset + global::FlatSharp.Internal.InputBufferExtensions.ReadUOffset(buffer, offset),
                remainingDepth);
        }

        /// <summary>
        /// Read-only Map over the buffer. It keeps the buffer, the table offset, the depth and the
        /// vtable, and calls the list helper again on every Entries get.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplay("Lazy Map")]
        internal sealed class tableReader_378db83ac53c412993034192395da2d3_Lazy<TInputBuffer> : branetor.data_map.Map, IFlatBufferDeserializedObject, IPoolableObject, global::FlatSharp.Internal.IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// One context per reader type, shared by all instances; it goes to the base
            /// constructor and to OnFlatSharpDeserialized, and is reported as the deserialization
            /// context.
            /// </summary>
            private static readonly FlatBufferDeserializationContext __CtorContext = new (FlatBufferDeserializationOption.Lazy);
            /// <summary>
            /// Backs IPoolableObjectDebug.IsRoot; nothing else in this class reads it.
            /// </summary>
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;

            /// <summary>
            /// Read once in Initialize so that each Entries get can look up the field offset
            /// without reading the vtable again.
            /// </summary>
            private FlatSharp.Internal.VTable4 __vtable;

            /// <summary>
            /// Always builds a new instance; no pool is consulted, and ReturnToPool below does
            /// nothing.
            /// </summary>
            public static tableReader_378db83ac53c412993034192395da2d3_Lazy<TInputBuffer> GetOrCreate(
                TInputBuffer buffer,
                int offset,
                short remainingDepth)
            {
                var obj = new tableReader_378db83ac53c412993034192395da2d3_Lazy<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            private tableReader_378db83ac53c412993034192395da2d3_Lazy() : base(__CtorContext)
            {

            }

            private void Initialize(
                TInputBuffer buffer,
                int offset,
                short remainingDepth)
            {
                __buffer = buffer;
                __offset = offset;
                __remainingDepth = remainingDepth;

                // Reads the table's vtable once, through the back-reference stored at the table
                // start.
                global::FlatSharp.Internal.VTable4.Create(buffer, offset, out __vtable);

                // Called only after buffer, offset and vtable are stored.
                OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            global::System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_map.Map);
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => __buffer;
            /// <summary>
            /// True because this object is a read-only view over the buffer it was parsed from.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

        public override global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> Entries
        {
            get
            {
                // Nothing is cached, so every get repeats the vtable lookup and the list parse.
                return ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
            }

            // Replacing the list is rejected through FSThrow.NotMutable.
            set => FlatSharp.Internal.FSThrow.NotMutable();
        }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                const int fieldIndex = 0;
                
                // Field 0's offset within the table; 0 means the table has no Entries.
                int fieldOffset = vtable.OffsetOf(buffer, fieldIndex);
                
                if (fieldOffset == 0)
                {
                    // An absent field reads as null.
                    return default;
                }

                // Absolute position of the slot: a table at 20 with field offset 4 puts the slot
                // at 24, which the list helper then follows.
                int readOffset = offset + fieldOffset;
                
                // Passes the shared Entries metadata along to the list helper.
                return FlatSharp.Compiler.Generated.N1BDE3348092CAE42E42E89972713624039D74A3730A1890F6ECCEB347DC3F6B6.Helpers.Parse_Lazy(buffer, readOffset, remainingDepth, tableMetadata_9ff27e0460924337a7dc14cbd79e1ddb.Entries);
            }
        }

        /// <summary>
        /// Read-only Map that decodes Entries on its first get and returns that same result on
        /// every later get.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplay("Progressive Map")]
        internal sealed class tableReader_378db83ac53c412993034192395da2d3_Progressive<TInputBuffer> : branetor.data_map.Map, IFlatBufferDeserializedObject, IPoolableObject, global::FlatSharp.Internal.IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            private static readonly FlatBufferDeserializationContext __CtorContext = new (FlatBufferDeserializationOption.Progressive);
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;

            private FlatSharp.Internal.VTable4 __vtable;
            /// <summary>
            /// Bit 1 is set once Entries has been read.
            /// </summary>
            private byte __mask0;

            /// <summary>
            /// Cached Entries; meaningful only while bit 1 of __mask0 is set.
            /// </summary>
            private global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> __index0Value;

            public static tableReader_378db83ac53c412993034192395da2d3_Progressive<TInputBuffer> GetOrCreate(
                TInputBuffer buffer,
                int offset,
                short remainingDepth)
            {
                var obj = new tableReader_378db83ac53c412993034192395da2d3_Progressive<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            private tableReader_378db83ac53c412993034192395da2d3_Progressive() : base(__CtorContext)
            {

            }

            private void Initialize(
                TInputBuffer buffer,
                int offset,
                short remainingDepth)
            {
                __buffer = buffer;
                __offset = offset;
                __remainingDepth = remainingDepth;

                global::FlatSharp.Internal.VTable4.Create(buffer, offset, out __vtable);

                OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            global::System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_map.Map);
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => __buffer;
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

        public override global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> Entries
        {
            get
            {
                // An absent field's null is cached too, because the bit is set whatever the read
                // returns.
                if ((__mask0 & 1) == 0 )
                {
                    __index0Value = ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
                    // The bit is set only after the value is stored, so any later get finds the
                    // cached value.
                    FlatSharp.Internal.SerializationHelpers.CombineMask(ref __mask0, 1);
                }

                return __index0Value;
            }

            set => FlatSharp.Internal.FSThrow.NotMutable();
        }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                const int fieldIndex = 0;
                
                int fieldOffset = vtable.OffsetOf(buffer, fieldIndex);
                
                if (fieldOffset == 0)
                {
                    return default;
                }

                int readOffset = offset + fieldOffset;
                
                return FlatSharp.Compiler.Generated.N1BDE3348092CAE42E42E89972713624039D74A3730A1890F6ECCEB347DC3F6B6.Helpers.Parse_Progressive(buffer, readOffset, remainingDepth, tableMetadata_9ff27e0460924337a7dc14cbd79e1ddb.Entries);
            }
        }

        /// <summary>
        /// Mutable Map that reads Entries during Initialize and keeps no link to the buffer; its
        /// setter replaces the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerDisplay("GreedyMutable Map")]
        internal sealed class tableReader_378db83ac53c412993034192395da2d3_GreedyMutable<TInputBuffer> : branetor.data_map.Map, IFlatBufferDeserializedObject, IPoolableObject, global::FlatSharp.Internal.IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            private static readonly FlatBufferDeserializationContext __CtorContext = new (FlatBufferDeserializationOption.GreedyMutable);
            private bool __isRoot;

            /// <summary>
            /// Filled once in Initialize; after that only the setter changes it.
            /// </summary>
            private global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> __index0Value;

            public static tableReader_378db83ac53c412993034192395da2d3_GreedyMutable<TInputBuffer> GetOrCreate(
                TInputBuffer buffer,
                int offset,
                short remainingDepth)
            {
                var obj = new tableReader_378db83ac53c412993034192395da2d3_GreedyMutable<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            private tableReader_378db83ac53c412993034192395da2d3_GreedyMutable() : base(__CtorContext)
            {

            }

            private void Initialize(
                TInputBuffer buffer,
                int offset,
                short remainingDepth)
            {
                
                // The vtable is a local because it is needed only for this one read.
                global::FlatSharp.Internal.VTable4.Create(buffer, offset, out var vtable);
                // Entries is decoded here, during parse, by the GreedyMutable list helper.
                __index0Value = ReadIndex0Value(buffer, offset, vtable, remainingDepth);

                OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            global::System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_map.Map);
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            /// <summary>
            /// No buffer is kept and Entries can be replaced, so this reader reports no input
            /// buffer and no memory-copy path.
            /// </summary>
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => null;
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;
            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

        public override global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> Entries
        {
            get
            {
                return __index0Value;
            }

            // Stores any list, null included.
            set => __index0Value = value;
        }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> ReadIndex0Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                const int fieldIndex = 0;
                
                int fieldOffset = vtable.OffsetOf(buffer, fieldIndex);
                
                if (fieldOffset == 0)
                {
                    return default;
                }

                int readOffset = offset + fieldOffset;
                
                return FlatSharp.Compiler.Generated.N1BDE3348092CAE42E42E89972713624039D74A3730A1890F6ECCEB347DC3F6B6.Helpers.Parse_GreedyMutable(buffer, readOffset, remainingDepth, tableMetadata_9ff27e0460924337a7dc14cbd79e1ddb.Entries);
            }
        }

        /// <summary>
        /// Field metadata shared by all three readers; each passes Entries on to the list helper.
        /// </summary>
        private static class tableMetadata_9ff27e0460924337a7dc14cbd79e1ddb
        {
            public static readonly FlatSharp.Internal.TableFieldContext Entries = new FlatSharp.Internal.TableFieldContext(FullName: "branetor.data_map.Map.Entries", IsDeprecated: false, IsScalarType: false);
        }
    }
}
#pragma warning restore CS1591

namespace FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818
{
    /// <summary>
    /// Public face of the Map format: Write and GetMaxSize for output and one method per Parse
    /// mode, with the interface members forwarding to them.
    /// </summary>
    internal class Serializer : global::FlatSharp.Internal.IGeneratedSerializer<global::branetor.data_map.Map>
    {
        /// <summary>
        /// Names Write and every Parse mode for each listed writer and input-buffer type, passing
        /// default arguments such as a null context; it ends in an FSThrow call and yields nothing
        /// useful.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void __AotHelper()
        {
            this.Write<ISpanWriter>(default, new byte[10], default, default);
            this.Write<SpanWriter>(default, new byte[10], default, default);

            var argLazy = new global::FlatSharp.Internal.GeneratedSerializerParseArguments();
            
            this.ParseLazy<IInputBuffer>(default, in argLazy);
            this.ParseLazy<MemoryInputBuffer>(default, in argLazy);
            this.ParseLazy<ReadOnlyMemoryInputBuffer>(default, in argLazy);
            this.ParseLazy<ArrayInputBuffer>(default, in argLazy);
            this.ParseLazy<ArraySegmentInputBuffer>(default, in argLazy);

            var argProgressive = new global::FlatSharp.Internal.GeneratedSerializerParseArguments();
            
            this.ParseProgressive<IInputBuffer>(default, in argProgressive);
            this.ParseProgressive<MemoryInputBuffer>(default, in argProgressive);
            this.ParseProgressive<ReadOnlyMemoryInputBuffer>(default, in argProgressive);
            this.ParseProgressive<ArrayInputBuffer>(default, in argProgressive);
            this.ParseProgressive<ArraySegmentInputBuffer>(default, in argProgressive);

            var argGreedy = new global::FlatSharp.Internal.GeneratedSerializerParseArguments();
            
            this.ParseGreedy<IInputBuffer>(default, in argGreedy);
            this.ParseGreedy<MemoryInputBuffer>(default, in argGreedy);
            this.ParseGreedy<ReadOnlyMemoryInputBuffer>(default, in argGreedy);
            this.ParseGreedy<ArrayInputBuffer>(default, in argGreedy);
            this.ParseGreedy<ArraySegmentInputBuffer>(default, in argGreedy);

            var argGreedyMutable = new global::FlatSharp.Internal.GeneratedSerializerParseArguments();
            
            this.ParseGreedyMutable<IInputBuffer>(default, in argGreedyMutable);
            this.ParseGreedyMutable<MemoryInputBuffer>(default, in argGreedyMutable);
            this.ParseGreedyMutable<ReadOnlyMemoryInputBuffer>(default, in argGreedyMutable);
            this.ParseGreedyMutable<ArrayInputBuffer>(default, in argGreedyMutable);
            this.ParseGreedyMutable<ArraySegmentInputBuffer>(default, in argGreedyMutable);

            global::FlatSharp.Internal.FSThrow.InvalidOperation_AotHelper();
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Serializer()
        {
            global::FlatSharp.Internal.FlatSharpInternal.AssertFlatSharpRuntimeVersionMatches("7.6.0");
        }

        public void Write<TSpanWriter>(TSpanWriter writer, global::System.Span<byte> target, global::branetor.data_map.Map root, global::FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // Offset 4 leaves bytes 0 to 3 for the root uoffset, which Helpers.Serialize writes at
            // offset 0, so the table's allocation cannot take them.
            context.Offset = 4;
            global::FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818.Helpers.Serialize(writer, target, root, 0, context);
        }

        public int GetMaxSize(global::branetor.data_map.Map root)
        {
            // Adds the 4-byte root uoffset to the table bound; size the target span to this before
            // calling Write.
            return 4 + global::FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818.Helpers.GetMaxSize(root);
        }

        public global::branetor.data_map.Map ParseGreedy<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            // This mode is not available for Map, so every call throws NotSupportedException.
            throw new global::System.NotSupportedException("Deserializer type 'Greedy' was excluded from generation at compile time.");
        }

        public global::branetor.data_map.Map ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            // args.Offset is where the root uoffset is read, and args.DepthLimit is passed on as
            // remainingDepth.
            return global::FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818.Helpers.Parse_GreedyMutable(buffer, args.Offset, args.DepthLimit);
        }

        public global::branetor.data_map.Map ParseProgressive<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            return global::FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818.Helpers.Parse_Progressive(buffer, args.Offset, args.DepthLimit);
        }

        public global::branetor.data_map.Map ParseLazy<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            return global::FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818.Helpers.Parse_Lazy(buffer, args.Offset, args.DepthLimit);
        }

        /// <summary>
        /// The explicit interface members only forward to the public methods above.
        /// </summary>
        branetor.data_map.Map global::FlatSharp.Internal.IGeneratedSerializer<global::branetor.data_map.Map>.ParseLazy<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseLazy(buffer, in arguments);
        }

        branetor.data_map.Map global::FlatSharp.Internal.IGeneratedSerializer<global::branetor.data_map.Map>.ParseProgressive<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseProgressive(buffer, in arguments);
        }

        branetor.data_map.Map global::FlatSharp.Internal.IGeneratedSerializer<global::branetor.data_map.Map>.ParseGreedy<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseGreedy(buffer, in arguments);
        }

        branetor.data_map.Map global::FlatSharp.Internal.IGeneratedSerializer<global::branetor.data_map.Map>.ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in global::FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseGreedyMutable(buffer, in arguments);
        }
    }
}
