#pragma warning disable CS1591
#pragma warning disable SA1649
#pragma warning disable SA1204
#pragma warning disable SA1403
#pragma warning disable SA1600
#pragma warning disable CS8019

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::FlatSharp;
using global::FlatSharp.Attributes;
using global::FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.N2D2798E7ABC60C90EAF75B10567DAE9F1149F87DC73B5EB52B685E26C0BEEBA4
{
    internal static class Helpers
    {
        internal static int GetMaxSize(branetor.data_multimap.MapEntryData value)
        {
            // Fixed upper bound for this table's own bytes and vtable, including alignment slack.
            // The child's own maximum is added only when Data has a value, so a null Data costs
            // nothing extra. This bound must stay at least what Serialize can consume.
            int size = 21;
            if (value.Data is { } value0)
            {
                size += FlatSharp
                    .Compiler
                    .Generated
                    .N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B
                    .Helpers
                    .GetMaxSize(value0);
            }

            return size;
        }

        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, Span<byte> span, branetor.data_multimap.MapEntryData value, int offset, SerializationContext context) where TSpanWriter : ISpanWriter
        {
        
            // The 11 bytes are the worst case for this table: 4 for the offset to its vtable, up
            // to 3 of padding, and 4 for the Data offset. The trim below gives back what goes unused,
            // so the reservation must never be smaller than what the steps below can write.
            var tableOffset = context.AllocateSpace(11, 4);
            spanWriter.WriteUOffset(span, offset, tableOffset);
            var currentOffset = tableOffset + 4;

            // Vtable scratch layout: bytes 0-1 hold the vtable length, 2-3 the table size, and 4-5
            // the offset of Data from the table start.
            var vtableBuffer = (stackalloc byte[6]);

            var vtableLength = 4;
           
            var data =  value.Data;
            // When Data is null, dataOffset stays equal to tableOffset. That makes the slot written
            // below zero, and the dataOffset check at the end then skips serializing the child.
            int dataOffset = tableOffset;
            if (data != null)
            {
               // The Data slot holds a 4-byte offset, so it is aligned to 4 within the table. This
               // padding is why 11 bytes are reserved rather than 8.
               currentOffset += SerializationHelpers.GetAlignmentError(currentOffset, 4);
               dataOffset = currentOffset;
               currentOffset += 4;

               // The vtable grows from 4 to 6 bytes only when the field is present. When
               // vtableLength is 4, the Slice below drops the field's slot, so the entry is
               // absent rather than stored as zero.
               vtableLength = 6;
            }

            // Field offsets in the vtable are relative to the table start (tableOffset), not to the
            // buffer.
            spanWriter.WriteUShort(vtableBuffer, (ushort)(dataOffset - tableOffset), 4);
            var tableSize = currentOffset - tableOffset;
            // Hands back the reserved bytes this table did not use, so the next allocation starts
            // right after it. If tableOffset is 100, currentOffset goes 104 → 104 (no padding) → 108, so
            // tableSize is 8 and 3 of the 11 bytes are returned. With Data null, tableSize is 4
            // and 7 bytes are returned.
            context.Offset -= 11 - tableSize;
            spanWriter.WriteUShort(vtableBuffer, (ushort)vtableLength, 0);
            spanWriter.WriteUShort(vtableBuffer, (ushort)tableSize, 2);

            // FinishVTable returns where the vtable lives in the buffer. The table's first 4 bytes
            // then store tableOffset minus that position, as a signed offset. This write must come after
            // FinishVTable, because the position is not known earlier.
            var vtableStart = context.FinishVTable(span, vtableBuffer.Slice(0, vtableLength));
            spanWriter.WriteInt(span, tableOffset - vtableStart, tableOffset);

            if (dataOffset != tableOffset)
            {
                // The child is written only after this table's vtable is finished. It writes its
                // own offset into the 4-byte slot reserved at dataOffset, so the slot must
                // already be reserved and aligned.
                FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Serialize(spanWriter, span, data, dataOffset, context);
            }
        }

        ///<summary>
        /// Reads the given data as a Google.FlatBuffers encoded class: MapEntryData,
        /// in lazy mode, which avoids reading fields until they are needed.
        ///</summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_dee76b3c276748de82927fce0e498437_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            // The offset passed in points at a 4-byte offset to the table, not at the table
            // itself. Adding the value read there yields the table start that the readers expect.
            offset += buffer.ReadUOffset(offset);
            return tableReader_dee76b3c276748de82927fce0e498437_Lazy<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth);
        }
        
        ///<summary>
        /// A Google.FlatBuffers reader for the MapEntryData type which 
        /// lazily deserializes fields.
        ///</summary>
        [DebuggerDisplay("Lazy MapEntryData")]
        internal sealed class tableReader_dee76b3c276748de82927fce0e498437_Lazy<TInputBuffer> : branetor.data_multimap.MapEntryData, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            ///<summary>
            /// Gets or creates an instance of the MapEntryData,
            /// which is backed by the provided data.
            ///</summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_dee76b3c276748de82927fce0e498437_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // A new instance is created on every call. ReturnToPool below does nothing, so no
                // instance is ever reused.
                var obj = new tableReader_dee76b3c276748de82927fce0e498437_Lazy<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            bool __isRoot;
            TInputBuffer __buffer;
            int __offset;
            short __remainingDepth;
            VTable4 __vtable;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_dee76b3c276748de82927fce0e498437_Lazy()
                : base(__CtorContext)
            {
            }

            static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Lazy);
            
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
        
                // Only the vtable location is captured here. Every read of Data goes back to the
                // buffer, so the buffer must stay valid and unchanged for as long as this object
                // is used.
                VTable4.Create(buffer, offset, out this.__vtable);
                this.OnFlatSharpDeserialized(__CtorContext);
            }

            /// <summary>
            /// Pooling is a no-op for this type. Calling it has no effect, and the instance stays
            /// usable.
            /// </summary>
            public void ReturnToPool(bool unsafeForce = false)
            {
               
            }
            
            /// <summary>
            /// Gets the table or struct type that this class is a reader for.
            /// </summary>
            Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_multimap.MapEntryData);

            /// <summary>
            /// Gets the deserialization context for this table. This can contain details about the request that
            /// is being deserialized, including things like string encoding mode and vector caching.
            /// </summary>
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;

            /// <summary>
            /// Gets the underlying input buffer. May be null if the type has been completely materialized/copied.
            /// </summary>
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => this.__buffer;

            /// <summary>
            /// Gets a value indicating whether this instance can be serialized with a memory copy.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            /// <summary>
            /// Gets or sets a value indicating whether this instance is a root instance.
            /// </summary>
            bool IPoolableObjectDebug.IsRoot
            {
                get => this.__isRoot;
                set => this.__isRoot = value;
            }
            
            /// <summary>
            /// Gets or sets the value of the Data field.
            /// </summary>
            public override System.Nullable<System.Memory<byte>> Data
            {
                // No caching: each get parses the field again and returns a fresh value from the
                // buffer.
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                // Lazy instances are read-only. Assigning Data always throws.
                set => FSThrow.NotMutable();
            }

                        
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            static System.Nullable<System.Memory<byte>> ReadIndex0Value(
                TInputBuffer buffer,
                int offset,
                VTable4 vtable,
                short remainingDepth)
            {
                var fieldOffset = vtable.OffsetOf(buffer, 0);
                // A zero vtable entry means the field was never written, or the vtable is too
                // short to list it. Either way the result is null rather than an error.
                if (fieldOffset == 0) 
                {
                    return default;
                }
            
                // The field offset is relative to the table start held in offset. The child parse
                // dereferences the uoffset stored at this position.
                var localOffset = offset + fieldOffset;
                return FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Parse_Lazy(buffer, localOffset, remainingDepth, tableMetadata_a0dee5d0115f4097b152d79f875863bd.Data);
            }
        }

        ///<summary>
        /// Reads the given data as a Google.FlatBuffers encoded class: MapEntryData,
        /// in progressive mode, which avoids reading fields until they are needed and then caches their
        /// results.
        ///</summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            // Same dereference as in the lazy parse. The reader is given the table start.
            offset += buffer.ReadUOffset(offset);
            return tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth);
        }
        
        ///<summary>
        /// A Google.FlatBuffers reader for the MapEntryData type which 
        /// progressively deserializes fields and caches the results.
        ///</summary>
        [DebuggerDisplay("Progressive MapEntryData")]
        internal sealed class tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer> : branetor.data_multimap.MapEntryData, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            ///<summary>
            /// Gets or creates an instance of the MapEntryData,
            /// which is backed by the provided data.
            ///</summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var obj = new tableReader_dee76b3c276748de82927fce0e498437_Progressive<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            bool __isRoot;
            TInputBuffer __buffer;
            int __offset;
            short __remainingDepth;
            VTable4 __vtable;
            byte __mask0;
            System.Nullable<System.Memory<byte>> __index0Value;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_dee76b3c276748de82927fce0e498437_Progressive()
                : base(__CtorContext)
            {
            }

            static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Progressive);
            
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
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
            
            /// <summary>
            /// Gets the table or struct type that this class is a reader for.
            /// </summary>
            Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_multimap.MapEntryData);

            /// <summary>
            /// Gets the deserialization context for this table. This can contain details about the request that
            /// is being deserialized, including things like string encoding mode and vector caching.
            /// </summary>
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;

            /// <summary>
            /// Gets the underlying input buffer. May be null if the type has been completely materialized/copied.
            /// </summary>
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => this.__buffer;

            /// <summary>
            /// Gets a value indicating whether this instance can be serialized with a memory copy.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            /// <summary>
            /// Gets or sets a value indicating whether this instance is a root instance.
            /// </summary>
            bool IPoolableObjectDebug.IsRoot
            {
                get => this.__isRoot;
                set => this.__isRoot = value;
            }
            
            /// <summary>
            /// Gets or sets the value of the Data field.
            /// </summary>
            public override System.Nullable<System.Memory<byte>> Data
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get
                {
                    // Bit 1 of __mask0 marks Data as already read. Because the mask, not the
                    // value, is checked, a null result is also cached and the buffer is not read
                    // again.
                    if ((this.__mask0 & 1) == 0)
                    {
                        this.__index0Value = ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                        // The mask is set only after the read returns. If the read throws, the
                        // next access retries it.
                        SerializationHelpers.CombineMask(ref this.__mask0, 1);
                    }

                    return __index0Value;
                }

                // Progressive instances are read-only like lazy ones. Assigning Data always
                // throws.
                set => FSThrow.NotMutable();
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            static System.Nullable<System.Memory<byte>> ReadIndex0Value(
                TInputBuffer buffer,
                int offset,
                VTable4 vtable,
                short remainingDepth)
            {
                var fieldOffset = vtable.OffsetOf(buffer, 0);
                if (fieldOffset == 0) 
                {
                    return default;
                }
            
                var localOffset = offset + fieldOffset;
                // The child is parsed in progressive mode too, so its own fields are also read on
                // first access and cached.
                return FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Parse_Progressive(buffer, localOffset, remainingDepth, tableMetadata_a0dee5d0115f4097b152d79f875863bd.Data);
            }
        }

        ///<summary>
        /// Reads the given data as a Google.FlatBuffers encoded class: MapEntryData,
        /// in greedy mutable mode, which eagerly deserializes all fields and allows for mutations.
        ///</summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_dee76b3c276748de82927fce0e498437_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            // Same dereference as in the lazy parse. Here every field is read before this returns.
            offset += buffer.ReadUOffset(offset);
            return tableReader_dee76b3c276748de82927fce0e498437_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth);
        }
        
        [DebuggerDisplay("GreedyMutable MapEntryData")]
        internal sealed class tableReader_dee76b3c276748de82927fce0e498437_GreedyMutable<TInputBuffer> : branetor.data_multimap.MapEntryData, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            ///<summary>
            /// Gets or creates an instance of the MapEntryData,
            /// which is backed by the provided data.
            ///</summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_dee76b3c276748de82927fce0e498437_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var obj = new tableReader_dee76b3c276748de82927fce0e498437_GreedyMutable<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            bool __isRoot;
            System.Nullable<System.Memory<byte>> __index0Value;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_dee76b3c276748de82927fce0e498437_GreedyMutable()
                : base(__CtorContext)
            {
            }

            static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.GreedyMutable);

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // The vtable is used only during construction and is not kept. After this point
                // the object holds no reference to the buffer.
                VTable4.Create(buffer, offset, out var vtable);
                
                // Data is read once, here. Later changes to the buffer do not affect this
                // instance, and any malformed input fails at parse time rather than on access.
                this.__index0Value = ReadIndex0Value(buffer, offset, vtable, remainingDepth);

                this.OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
                
            }
            
            /// <summary>
            /// Gets the table or struct type that this class is a reader for.
            /// </summary>
            Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_multimap.MapEntryData);

            /// <summary>
            /// Gets the deserialization context for this table. This can contain details about the request that
            /// is being deserialized, including things like string encoding mode and vector caching.
            /// </summary>
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;

            /// <summary>
            /// Gets the underlying input buffer. May be null if the type has been completely materialized/copied.
            /// </summary>
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => null;

            /// <summary>
            /// Gets a value indicating whether this instance can be serialized with a memory copy.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;

            /// <summary>
            /// Gets or sets a value indicating whether this instance is a root instance.
            /// </summary>
            bool IPoolableObjectDebug.IsRoot
            {
                get => this.__isRoot;
                set => this.__isRoot = value;
            }
            
            /// <summary>
            /// Gets or sets the value of the Data field.
            /// </summary>
            public override System.Nullable<System.Memory<byte>> Data { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => __index0Value; [MethodImpl(MethodImplOptions.AggressiveInlining)] set => __index0Value = value; }

                        
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            static System.Nullable<System.Memory<byte>> ReadIndex0Value(
                TInputBuffer buffer,
                int offset,
                VTable4 vtable,
                short remainingDepth)
            {
                var fieldOffset = vtable.OffsetOf(buffer, 0);
                if (fieldOffset == 0) 
                {
                    return default;
                }
            
                var localOffset = offset + fieldOffset;
                // The child is also parsed greedily, so the whole value is materialized before
                // Initialize returns.
                return FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Parse_GreedyMutable(buffer, localOffset, remainingDepth, tableMetadata_a0dee5d0115f4097b152d79f875863bd.Data);
            }
        }

        /// <summary>
        /// Per-field context passed to the child parsers. It is created once per type in the static
        /// constructor and shared by all readers.
        /// </summary>
        private static class tableMetadata_a0dee5d0115f4097b152d79f875863bd
        {
            public static readonly TableFieldContext Data;

            static tableMetadata_a0dee5d0115f4097b152d79f875863bd()
            {
                 // The string is the fully qualified field name the context carries. The two flags
                 // are passed as false.
                 Data = new ("branetor.data_multimap.MapEntryData.Data", false, false);
            }
        }

    }
}
