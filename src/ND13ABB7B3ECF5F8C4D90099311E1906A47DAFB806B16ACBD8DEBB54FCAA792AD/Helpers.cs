/*
 * Writes and reads the MapEntry table in FlatBuffer form; the table holds a required Id string and
 * an optional Value string. GetMaxSize gives an upper bound on the bytes a write needs. Serialize
 * lays out the table's inline slots, builds its vtable through the context, and then hands each
 * string to the string helpers along with its slot position. Reading goes through Parse_Lazy,
 * Parse_Progressive or Parse_GreedyMutable, which follow a stored offset to the table and wrap it
 * in a MapEntry subclass: Lazy rereads the buffer on every get, Progressive reads each field once
 * and caches it, and GreedyMutable reads both fields up front. All three readers treat a missing
 * Id as an error and a missing Value as null.
 */
namespace FlatSharp.Compiler.Generated.ND13ABB7B3ECF5F8C4D90099311E1906A47DAFB806B16ACBD8DEBB54FCAA792AD
{
    using System;
    using System.Diagnostics;
    using System.Runtime;
    using System.Runtime.CompilerServices;

    using global::FlatSharp;

    using global::FlatSharp.Internal;


    internal static class Helpers 
    {
		/// <summary>
		/// The bound starts from a fixed base of 30 bytes, whichever fields are set. It adds the
		/// string helper's own bound for each non-null string, and a null string adds nothing, so
		/// an entry with both strings null gives exactly 30.
		/// </summary>
		internal static int GetMaxSize(
            global::branetor.string_map.MapEntry value)
        {
            int size = 30;            

            var storedString0 = value.Id;
            if (storedString0 != null) {
                size += global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.GetMaxSize(storedString0);
            }

            var storedString1 = value.Value;
            if (storedString1 != null) {
                size += global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.GetMaxSize(storedString1);
            }

            return size;
        }


		/// <summary>
		/// Writes the table into reserved space and stores the offset to it at offset. Id must be
		/// non-null or the call raises the required-property error partway through. Strings are
		/// written only after the inline slots and vtable are done.
		/// </summary>
		internal unsafe static void Serialize<TSpanWriter>(
            TSpanWriter spanWriter,
            System.Span<byte> span,
            global::branetor.string_map.MapEntry value,
            int offset,
            FlatSharp.Internal.SerializationContext context)
            where TSpanWriter : ISpanWriter
        {
            // Get to the right offset 
            // Write the vtable stuffs.
            var startingPos = context.AllocateSpace(18, 4);
            // The slot at offset gets the position of the table start, which is how whoever owns
            // that slot later finds this table.
            spanWriter.WriteUOffset(span, offset, startingPos);
            // The first 4 bytes of the table are kept for the signed offset to its vtable, written
            // later at startingPos, so field slots start after them.
            var running = startingPos + 4;

            // The vtable is two 2-byte header words (its own length and the inline size) plus one
            // 2-byte slot per field. The value 6 covers the header and Id's slot, and it grows to
            // 8 only when Value is present, so an absent trailing Value slot is left out.
            var vtableLength = 6;
            // Stack buffer sized for the widest vtable: byte 0 holds the vtable length, 2 the
            // inline size, 4 Id's slot and 6 Value's slot.
            var localVtable = stackalloc byte[8];

            
            var storedString0 = value.Id;
            var storedString1 = value.Value;

            // startingPos doubles as the absent marker, because a present field always lands at
            // least 4 bytes past it. When Value is null, its vtable slot is written as 0, which
            // the readers take as missing.
            var field1Offset = startingPos;
            {
                if (storedString1 != null)
                {
                    // Pads running up to a 4-byte boundary before placing the 4-byte offset slot.
                    running += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(running, 4);

                    field1Offset = running;
                    running += 4;
                    vtableLength = 8;
                }
                spanWriter.WriteUShort(new Span<byte>(localVtable, 8), (ushort)(field1Offset - startingPos), 6);
            }

            // Id's slot is placed after Value's slot in the inline area, since Value is handled
            // first.
            var field0Offset = startingPos;
            {
                if (storedString0 != null)
                {
                    running += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(running, 4);

                    field0Offset = running;
                    running += 4;
                }
                else
                {
                    // A null Id is rejected here, after space was allocated and the owner's offset
                    // written but before the vtable is finished or any string is written.
                    FSThrow.InvalidOperation_RequiredPropertyNotSet("branetor.string_map.MapEntry.Id");
                }
                spanWriter.WriteUShort(new Span<byte>(localVtable, 8), (ushort)(field0Offset - startingPos), 4);
            }

            // With both strings present and no padding, Value sits at +4, Id at +8 and running
            // ends at +12, so inlineSize is 12. With Value null, Id sits at +4 and inlineSize is
            // 8.
            var inlineSize = running - startingPos;
            // Lowers context.Offset by the reserved bytes the inline data did not use, for example
            // 18 - 12 = 6 when both strings are present without padding.
            context.Offset -= 18 - inlineSize;

            spanWriter.WriteUShort(new Span<byte>(localVtable, 8), (ushort)vtableLength, 0);
            spanWriter.WriteUShort(new Span<byte>(localVtable, 8), (ushort)inlineSize, 2);
            // Only the first vtableLength bytes are passed, so with Value absent the vtable is 6
            // bytes long. The returned position is used to link the table to its vtable.
            var vtableOffset = context.FinishVTable(span, new Span<byte>(localVtable, vtableLength));

            // The table's first 4 bytes get startingPos - vtableOffset, the signed distance from
            // the table back to its vtable.
            spanWriter.WriteInt(span, startingPos - vtableOffset, startingPos);

            // Each string helper call gets the buffer, the slot position at which this field's
            // offset is stored, and the field's metadata.
            if (field1Offset != startingPos)
            {
                global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Serialize(
                    spanWriter,
                    span,
                    storedString1,
                    field1Offset,
                    context,
                    tableMetadata.Value);
            }

            if (field0Offset != startingPos)
            {
                global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Serialize(
                    spanWriter,
                    span,
                    storedString0,
                    field0Offset,
                    context,
                    tableMetadata.Id);
            }
        }

        /// <summary>
        /// Field contexts passed along when each string is serialized. Neither field is deprecated
        /// or scalar.
        /// </summary>
        private static class tableMetadata
        {
            public static readonly FlatSharp.Internal.TableFieldContext Id;
            public static readonly FlatSharp.Internal.TableFieldContext Value;

            static tableMetadata()
            {
                Id = new FlatSharp.Internal.TableFieldContext(
                    "branetor.string_map.MapEntry.Id",
                    false /* deprecated */, false /* scalar */);
                Value = new FlatSharp.Internal.TableFieldContext(
                    "branetor.string_map.MapEntry.Value",
                    false /* deprecated */, false /* scalar */);
            }
        }


        /// <summary>
        /// Read-only MapEntry view that keeps only the buffer, the table offset, the depth and the
        /// parsed vtable. Every property get goes back to the buffer and parses the string again,
        /// so the buffer must stay usable for as long as the object is. Setters raise the
        /// not-mutable error.
        /// </summary>
        [DebuggerDisplay("Lazy MapEntry")]
        internal sealed class tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer> : global::branetor.string_map.MapEntry, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug
            where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private VTable4 __vtable;
            /// <summary>
            /// One static context per closed TInputBuffer type, passed to the base constructor and
            /// reported as the object's deserialization context.
            /// </summary>
            private static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Lazy);


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // A new instance is built on each call; nothing is taken from a pool here.
                var obj = new tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy() : base(__CtorContext)
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth) 
            {
                __buffer = buffer;
                __offset = offset;
                __remainingDepth = remainingDepth;
                // The vtable is read once at creation and reused by every later property get.
                VTable4.Create(buffer, offset, out __vtable);
                OnFlatSharpDeserialized(__CtorContext);
            }
            
            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.string_map.MapEntry);
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => this.__buffer;
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            public override string Id {
                get => tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer>.ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);                
                set => FSThrow.NotMutable();
            }


            public override string Value {
                get => tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer>.ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);                
                set => FSThrow.NotMutable();
            }

        /// <summary>
        /// Looks up slot 0 of the vtable, where a value of 0 means the field is absent. Because Id
        /// is required, an absent Id raises the invalid-data error. Otherwise the string is parsed
        /// at the table offset plus the field offset, with the remaining depth passed on.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ReadIndex0Value(TInputBuffer buffer, int offset, in VTable4 vtable, short remainingDepth)
        {
            var field_offset = vtable.OffsetOf(buffer, 0);
            if (field_offset == 0)
            {
                FSThrow.InvalidData_RequiredPropertyNotSet("branetor.string_map.MapEntry.Id");
            }

            var new_offset = offset + field_offset;
            return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, new_offset, remainingDepth);
        }


        /// <summary>
        /// Unlike Id, a missing Value is not an error and reads as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ReadIndex1Value(TInputBuffer buffer, int offset, in VTable4 vtable, short remainingDepth)
        {
            var field_offset = vtable.OffsetOf(buffer, 1);
            if (field_offset == 0)
            {
                return default;
            }

            var new_offset = offset + field_offset;
            return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, new_offset, remainingDepth);
        }
        }

        /// <summary>
        /// offset points at a stored unsigned offset, and adding the value read there gives the
        /// table start. For example, offset 8 holding 16 puts the table at 24.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : IInputBuffer
        {
            return tableReader_1bff4e042aa546de827265fd0c0c1033_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Read-only view that caches each field on its first get. Bit 0 of __mask0 marks Id as
        /// read and bit 1 marks Value as read; setters raise the not-mutable error.
        /// </summary>
        [DebuggerDisplay("Progressive MapEntry")]
        internal sealed class tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer> : global::branetor.string_map.MapEntry, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug
            where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private VTable4 __vtable;
            private static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Progressive);

            /// <summary>
            /// __mask0 is 0 on a new object, so each field is read from the buffer at most once. A
            /// null Value is cached too, because the bit is set whatever the result.
            /// </summary>
            private byte __mask0;
            private string __index0Value;
            private string __index1Value;


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var obj = new tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive() : base(__CtorContext)
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth) 
            {
                __buffer = buffer;
                __offset = offset;
                __remainingDepth = remainingDepth;
                VTable4.Create(buffer, offset, out __vtable);
        __index0Value = default;
        
            OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.string_map.MapEntry);
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => this.__buffer;
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            public override string Id {
    get
    {
        // If reading Id raises an error, the bit stays clear and the next get tries the buffer
        // again.
        if ((__mask0 & (1 << 0)) == 0)
        {
            __index0Value = tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>.ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
            SerializationHelpers.CombineMask(ref __mask0, (byte)(1 << 0));
        }

        return __index0Value;
    }
    set => FSThrow.NotMutable();
}
            public override string Value {
    get
    {
        if ((__mask0 & (1 << 1)) == 0)
        {
            __index1Value = tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>.ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
            // Sets bit 1 while leaving bit 0 as it was, so caching Value does not disturb the Id
            // cache.
            SerializationHelpers.CombineMask(ref __mask0, (byte)(1 << 1));
        }

        return __index1Value;
    }
    set => FSThrow.NotMutable();
}

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ReadIndex0Value(TInputBuffer buffer, int offset, in VTable4 vtable, short remainingDepth)
        {
            var field_offset = vtable.OffsetOf(buffer, 0);
            if (field_offset == 0)
            {
                FSThrow.InvalidData_RequiredPropertyNotSet("branetor.string_map.MapEntry.Id");
            }

            var new_offset = offset + field_offset;
            return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, new_offset, remainingDepth);
        }


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ReadIndex1Value(TInputBuffer buffer, int offset, in VTable4 vtable, short remainingDepth)
        {
            var field_offset = vtable.OffsetOf(buffer, 1);
            if (field_offset == 0)
            {
                return default;
            }

            var new_offset = offset + field_offset;
            return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, new_offset, remainingDepth);
        }
        }

        /// <summary>
        /// Resolves the table start the same way as Parse_Lazy, then wraps it in a caching reader.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : IInputBuffer
        {
            return tableReader_1bff4e042aa546de827265fd0c0c1033_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Reads both strings during Initialize and keeps neither the buffer nor the vtable. It
        /// therefore reports a null input buffer and no memory-copy serialization, and its setters
        /// simply store values.
        /// </summary>
        [DebuggerDisplay("GreedyMutable MapEntry")]
        internal sealed class tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable<TInputBuffer> : global::branetor.string_map.MapEntry, IFlatBufferDeserializedObject, IPoolableObject, IPoolableObjectDebug
            where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;
            private static readonly FlatBufferDeserializationContext __CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.GreedyMutable);

            private string __index0Value;
            private string __index1Value;


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var obj = new tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable<TInputBuffer>();
                obj.Initialize(buffer, offset, remainingDepth);
                return obj;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable() : base(__CtorContext)
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth) 
            {
                // The vtable lives only in this method, since both fields are read right away.
                VTable4.Create(buffer, offset, out var __vtable);
        // A missing Id raises the error here, so parsing fails at once rather than on first get. A
        // missing Value leaves __index1Value null.
        __index0Value = tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable<TInputBuffer>.ReadIndex0Value(buffer, offset, __vtable, remainingDepth);
        __index1Value = tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable<TInputBuffer>.ReadIndex1Value(buffer, offset, __vtable, remainingDepth);
        
            OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.string_map.MapEntry);
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            IInputBuffer IFlatBufferDeserializedObject.InputBuffer => null;
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;
            bool IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            public override string Id {
    get => __index0Value;
    // Any value is stored, including null; a null Id is only caught when Serialize later runs.
    set => __index0Value = value;
}
            public override string Value {
    get => __index1Value;
    set => __index1Value = value;
}

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ReadIndex0Value(TInputBuffer buffer, int offset, in VTable4 vtable, short remainingDepth)
        {
            var field_offset = vtable.OffsetOf(buffer, 0);
            if (field_offset == 0)
            {
                FSThrow.InvalidData_RequiredPropertyNotSet("branetor.string_map.MapEntry.Id");
            }

            var new_offset = offset + field_offset;
            return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, new_offset, remainingDepth);
        }


        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string ReadIndex1Value(TInputBuffer buffer, int offset, in VTable4 vtable, short remainingDepth)
        {
            var field_offset = vtable.OffsetOf(buffer, 1);
            if (field_offset == 0)
            {
                return default;
            }

            var new_offset = offset + field_offset;
            return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, new_offset, remainingDepth);
        }
        }

        /// <summary>
        /// Resolves the table start the same way as Parse_Lazy, then reads both fields into a
        /// mutable copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : IInputBuffer
        {
            return tableReader_1bff4e042aa546de827265fd0c0c1033_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }
    }
}
