/*
 * Serializes and deserializes a two-field table entry made of an unsigned 64-bit Id and a text
 * Value. GetMaxSize gives a worst-case byte count. Serialize reserves space, lays out the fields,
 * builds an 8-byte vtable on the stack, trims the unused reservation, registers the vtable, and
 * only then writes the text out of line. The Parse_* methods follow a 4-byte relative offset to
 * the table and hand it to one of three readers: Lazy reads the buffer on every get, Progressive
 * reads each field once and caches it under a bitmask, and GreedyMutable copies both fields at
 * creation into settable fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using FlatSharp;
using FlatSharp.Attributes;
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E
{
    /// <summary>
    /// Static helpers for one table type; each nested reader class derives from the entry type and
    /// overrides its two virtual properties.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Returns an upper bound, not the exact size: a fixed table cost plus the text's own bound
        /// when Value is set. A null Value adds nothing, matching Serialize, which writes no text
        /// for null.
        /// </summary>
        internal static int GetMaxSize(branetor.hashstring_map.MapEntry value)
        {
            var maxSize = 0;

            maxSize += 38; // vtable (26) + padding(4) + object header (4) + alignment error max (4) = 38

            var __input_Value = value.Value;
            if (__input_Value is not null)
            {
                // The text's bound is delegated to its own helper, so whatever that helper counts
                // for length and padding is counted here too.
                maxSize += FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.GetMaxSize(__input_Value);
            }
            return maxSize;
        }

        /// <summary>
        /// Writes the entry as a table and stores a reference to it at offset. The order of steps
        /// matters: reserve object space, lay out the field slots, trim the reservation, finish the
        /// vtable, write the vtable distance, and finally serialize the text, which allocates
        /// further space.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, Span<byte> span, branetor.hashstring_map.MapEntry value, int offset, FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // Reserves the worst-case 26 bytes at 4-byte alignment before the field positions are
            // known. `context.Offset -=` below returns whatever the actual layout leaves unused.
            int __objectOffset = context.AllocateSpace(26, 4);
            // Points the slot at offset to the object start. The object's first 4 bytes are filled
            // later with the distance to its vtable.
            spanWriter.WriteUOffset(span, offset, __objectOffset);
            // Field slots start after the 4-byte vtable distance at the head of the object.
            int __objectWritePos = __objectOffset + 4;
            // Grows only as fields are written: 4 for the two header entries, 6 once Id is
            // present, and 8 once Value is present. Absent trailing fields are cut off. If Id is
            // absent but Value is present, the length is still 8 and the Id entry reads 0.
            int __vtableMaxLength = 4;

            // Two 2-byte header entries plus one 2-byte entry per field; it is sliced to
            // __vtableMaxLength before FinishVTable.
            Span<byte> __vtable = stackalloc byte[8];
            
            var __input_Id = value.Id;
            var __input_Value = value.Value;

            
            {
                // Starts at the object start, so a skipped field gives a relative position of 0,
                // which readers treat as absent.
                int __index0___fieldWritePos = __objectOffset;
                // An Id of 0 is not stored. Readers return 0 for an absent field, so the value
                // still round-trips.
                if (__input_Id != 0 /* check inline default */)
                {
                    // Pads to an 8-byte boundary for the ulong. Example: an object at 96 has its
                    // write position at 100; the alignment error is 4, so Id goes at 104, and its
                    // vtable entry becomes 8 while the write position moves to 112.
                    __objectWritePos += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(__objectWritePos, 8);
                    __index0___fieldWritePos = __objectWritePos;
                    __objectWritePos += 8;
                    
                    FlatSharp.Compiler.Generated.ND5802027154E3862E3DC1ECBFAC480E0946C1D3F83FAE1301753B92402055A9E.Helpers.Serialize<TSpanWriter>(spanWriter, span, __input_Id, __index0___fieldWritePos);
                    if (6 > __vtableMaxLength) __vtableMaxLength = 6;
                }
                // The vtable entry at byte 4 holds Id's position relative to the object start, or
                // 0 when Id was skipped.
                spanWriter.WriteUShort(__vtable, (ushort)(__index0___fieldWritePos - __objectOffset), 4);
            }

            // Declared outside the block because the text is written only after the vtable is
            // closed, at the end of this method.
            int __index1___fieldWritePos = __objectOffset;
            {
                // Only null is skipped; an empty string is not null and still gets a slot and a
                // text.
                if (__input_Value is not null)
                {
                    // Only the 4-byte offset to the text is reserved inside the object. The text
                    // itself goes elsewhere, at the end of this method.
                    __objectWritePos += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(__objectWritePos, 4);
                    __index1___fieldWritePos = __objectWritePos;
                    __objectWritePos += 4;
                    
                    if (8 > __vtableMaxLength) __vtableMaxLength = 8;
                }
                // The entry at byte 6 is written even when it is 0. When Value is null the vtable
                // may be sliced to 6 bytes, which drops this entry.
                spanWriter.WriteUShort(__vtable, (ushort)(__index1___fieldWritePos - __objectOffset), 6);
            }

            // update object length
            int objectSize = __objectWritePos - __objectOffset;
            // Hands back unused reserved bytes. If the object starts at a multiple of 8 plus 4,
            // the hash sits at +4 with no padding and the size is 16, so 10 bytes are returned.
            // Starting at a multiple of 8 gives 4 padding bytes, a size of 20, and 6 bytes
            // returned. This only works while this object is the latest allocation, so nothing may
            // be allocated between AllocateSpace and here.
            context.Offset -= 26 - objectSize;

            // close out vtable
            spanWriter.WriteUShort(__vtable, (ushort)__vtableMaxLength, 0);
            // Example with Id 5 and Value null, object at 100: Id sits at 104 through 111, so
            // objectSize is 12, the vtable is length 6 with entries 12 and 4, and 14 reserved
            // bytes were handed back.
            spanWriter.WriteUShort(__vtable, (ushort)objectSize, 2);

            // write out vtable
            int __finalVTableOffset = context.FinishVTable(span, __vtable.Slice(0, __vtableMaxLength));
            // Stores the object position minus the vtable position that FinishVTable returned.
            // Readers subtract this value from the object position to find the vtable.
            spanWriter.WriteInt(span, __objectOffset - __finalVTableOffset, __objectOffset);

            // write out all object field values
            {
                // Serialising the text allocates more space in the context, so it must come after
                // the object size was trimmed above. Doing it earlier would break that
                // trimming.
                if (__index1___fieldWritePos != __objectOffset)
                {
                    // A slot position other than the object start means Value was non-null and a
                    // slot was reserved. The helper writes the text elsewhere and fills that
                    // 4-byte slot, using the Value field context from the metadata class.
                    FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Serialize<TSpanWriter>(spanWriter, span, __input_Value, __index1___fieldWritePos, context, FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableMetadata_fa6a0827f1954c1e857757a132e379ac.Value);
                }
            }
        }

        /// <summary>
        /// The 4 bytes at offset hold an unsigned distance relative to themselves; adding that
        /// distance gives the table start. Example: offset 8 holding 40 gives a table at 48.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Resolves the table the same way as Parse_Lazy, but returns a reader that caches each
        /// field after its first read.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Resolves the table the same way as Parse_Lazy, but returns a reader that copies both
        /// fields at once into settable properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Read-only view over the buffer. It keeps the buffer, the table start, the depth and the
        /// decoded vtable, and re-reads a field from the buffer on each get. Every setter throws.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("Lazy MapEntry")]
        internal sealed class tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer> : branetor.hashstring_map.MapEntry, FlatSharp.IFlatBufferDeserializedObject, FlatSharp.IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;

            /// <summary>
            /// Static, so one context is shared by all instances of each closed generic type. It is
            /// passed to the base constructor and to OnFlatSharpDeserialized, and is returned as
            /// the object's context.
            /// </summary>
            private readonly static FlatSharp.FlatBufferDeserializationContext __CtorContext = new FlatSharp.FlatBufferDeserializationContext(FlatSharp.FlatBufferDeserializationOption.Lazy);

            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private VTable4 __vtable;

            /// <summary>
            /// Always constructs a new instance; nothing is taken from a pool here.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var table = new tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer>();
                table.Initialize(buffer, offset, remainingDepth);
                return table;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy()
                : base(tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer>.__CtorContext)
            {

            }

            /// <summary>
            /// The vtable is decoded once here, so later field reads only use the stored copy.
            /// OnFlatSharpDeserialized runs last, after all state is set.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                FlatSharp.Internal.VTable4.Create<TInputBuffer>(buffer, offset, out this.__vtable);
                this.OnFlatSharpDeserialized(tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer>.__CtorContext);
            }

            /// <summary>
            /// Does nothing, so instances are simply left to the garbage collector.
            /// </summary>
            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            System.Type FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.hashstring_map.MapEntry);
            FlatSharp.FlatBufferDeserializationContext FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer>.__CtorContext;
            FlatSharp.IInputBuffer FlatSharp.IFlatBufferDeserializedObject.InputBuffer => this.__buffer;
            /// <summary>
            /// Reports true: the instance keeps its input buffer and its setters throw, so its
            /// bytes still match its fields.
            /// </summary>
            bool FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            /// <summary>
            /// No value is cached, so each get goes back to the buffer; any set throws through
            /// FSThrow.NotMutable.
            /// </summary>
            public override global::System.UInt64 Id { get => tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer>.ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth); set => FlatSharp.Internal.FSThrow.NotMutable(); }
            public override global::System.String Value { get => tableReader_674da7b28ce4485aa811ed02b77b7be8_Lazy<TInputBuffer>.ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth); set => FlatSharp.Internal.FSThrow.NotMutable(); }

            /// <summary>
            /// OffsetOf gives the field's distance from the table start, with 0 meaning absent; a
            /// non-zero distance is added to the table start to find the ulong.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.UInt64 ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset = vtable.OffsetOf<TInputBuffer>(buffer, 0); // field index 0

                // return default
                if (fieldOffset == 0)
                {
                    // 0 is the default that Serialize omits, so absent and zero
                    // read the same.
                    return 0;
                }
                
                int dataOffset = offset + fieldOffset;
                return FlatSharp.Compiler.Generated.ND5802027154E3862E3DC1ECBFAC480E0946C1D3F83FAE1301753B92402055A9E.Helpers.Parse<TInputBuffer>(buffer, dataOffset, remainingDepth);
            }

            /// <summary>
            /// Resolves the text slot the same way and hands the slot position to the string helper
            /// for decoding.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.String ReadIndex1Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset = vtable.OffsetOf<TInputBuffer>(buffer, 1); // field index 1

                // return default
                if (fieldOffset == 0)
                {
                    // Returns null when the field is absent, matching Serialize, where a null text
                    // is not written.
                    return default;
                }
                
                int dataOffset = offset + fieldOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(buffer, dataOffset, remainingDepth);
            }
        }

        /// <summary>
        /// Like the Lazy reader, but each property reads the buffer at most once and keeps the
        /// result. Setters still throw.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("Progressive MapEntry")]
        internal sealed class tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer> : branetor.hashstring_map.MapEntry, FlatSharp.IFlatBufferDeserializedObject, FlatSharp.IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;

            private readonly static FlatSharp.FlatBufferDeserializationContext __CtorContext = new FlatSharp.FlatBufferDeserializationContext(FlatSharp.FlatBufferDeserializationOption.Progressive);

            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private VTable4 __vtable;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var table = new tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>();
                table.Initialize(buffer, offset, remainingDepth);
                return table;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive()
                : base(tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>.__CtorContext)
            {

            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                FlatSharp.Internal.VTable4.Create<TInputBuffer>(buffer, offset, out this.__vtable);
                this.OnFlatSharpDeserialized(tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>.__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            System.Type FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.hashstring_map.MapEntry);
            FlatSharp.FlatBufferDeserializationContext FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>.__CtorContext;
            FlatSharp.IInputBuffer FlatSharp.IFlatBufferDeserializedObject.InputBuffer => this.__buffer;
            bool FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            /// <summary>
            /// Bit n set means field n's cached value is valid. A cached null Value also counts as
            /// read, so absent text is not looked up again.
            /// </summary>
            private byte __mask0;
            private global::System.UInt64 __index0Value;
            private global::System.String __index1Value;

            public override global::System.UInt64 Id
            {
                get
                {
                    if ((__mask0 & 1 << 0) == 0) // not computed - field index 0
                    {
                        // Example: the first Id get reads the buffer and sets the mask to 1; a
                        // later Value get reads and sets it to 3; after that, gets only return the
                        // cached fields.
                        __index0Value = tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>.ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                        FlatSharp.Internal.SerializationHelpers.CombineMask(ref this.__mask0, 1 << 0); // field index 0
                    }
                    return __index0Value;
                }
                set => FlatSharp.Internal.FSThrow.NotMutable();
            }
            
            public override global::System.String Value
            {
                get
                {
                    if ((__mask0 & 1 << 1) == 0) // not computed - field index 1
                    {
                        __index1Value = tableReader_674da7b28ce4485aa811ed02b77b7be8_Progressive<TInputBuffer>.ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                        FlatSharp.Internal.SerializationHelpers.CombineMask(ref this.__mask0, 1 << 1); // field index 1
                    }
                    return __index1Value;
                }
                set => FlatSharp.Internal.FSThrow.NotMutable();
            }

            /// <summary>
            /// Same vtable lookup as the Lazy reader; an absent Id comes back as 0.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.UInt64 ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset = vtable.OffsetOf<TInputBuffer>(buffer, 0); // field index 0

                // return default
                if (fieldOffset == 0)
                {
                    return 0;
                }
                
                int dataOffset = offset + fieldOffset;
                return FlatSharp.Compiler.Generated.ND5802027154E3862E3DC1ECBFAC480E0946C1D3F83FAE1301753B92402055A9E.Helpers.Parse<TInputBuffer>(buffer, dataOffset, remainingDepth);
            }

            /// <summary>
            /// Same lookup for the text; an absent field comes back as null.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.String ReadIndex1Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset = vtable.OffsetOf<TInputBuffer>(buffer, 1); // field index 1

                // return default
                if (fieldOffset == 0)
                {
                    return default;
                }
                
                int dataOffset = offset + fieldOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(buffer, dataOffset, remainingDepth);
            }
        }

        /// <summary>
        /// Copies both fields out of the buffer during Initialize and keeps no buffer reference.
        /// After that, getters and setters work on plain fields, and the properties can be changed.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("GreedyMutable MapEntry")]
        internal sealed class tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer> : branetor.hashstring_map.MapEntry, FlatSharp.IFlatBufferDeserializedObject, FlatSharp.IPoolableObject, IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;

            private readonly static FlatSharp.FlatBufferDeserializationContext __CtorContext = new FlatSharp.FlatBufferDeserializationContext(FlatSharp.FlatBufferDeserializationOption.GreedyMutable);

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var table = new tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer>();
                table.Initialize(buffer, offset, remainingDepth);
                return table;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable()
                : base(tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer>.__CtorContext)
            {

            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // The vtable is a local because it is only needed while the two fields are read.
                FlatSharp.Internal.VTable4.Create<TInputBuffer>(buffer, offset, out var vtable);
                {
                    this.__index0Value = tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer>.ReadIndex0Value(buffer, offset, vtable, remainingDepth);
                }
                {
                    this.__index1Value = tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer>.ReadIndex1Value(buffer, offset, vtable, remainingDepth);
                }

                // Called only after both fields are filled, so any handler sees complete values.
                this.OnFlatSharpDeserialized(tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer>.__CtorContext);
            }
            
            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            System.Type FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.hashstring_map.MapEntry);
            FlatSharp.FlatBufferDeserializationContext FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => tableReader_674da7b28ce4485aa811ed02b77b7be8_GreedyMutable<TInputBuffer>.__CtorContext;
            /// <summary>
            /// No buffer is kept, so there is no buffer to report.
            /// </summary>
            FlatSharp.IInputBuffer FlatSharp.IFlatBufferDeserializedObject.InputBuffer => null;
            /// <summary>
            /// Reports false: the fields can be set and no buffer is kept, so there are no source
            /// bytes to copy.
            /// </summary>
            bool FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;
            bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }

            private global::System.UInt64 __index0Value;
            private global::System.String __index1Value;

            /// <summary>
            /// Plain field access. Setting Id to 0 means a later Serialize omits it, as it does for
            /// any 0 Id.
            /// </summary>
            public override global::System.UInt64 Id
            {
                get
                {
                    return __index0Value;
                }
                set
                {
                    __index0Value = value;
                }
            }
            
            /// <summary>
            /// Setting Value to null makes Serialize write no text, and readers of that output then
            /// return null.
            /// </summary>
            public override global::System.String Value
            {
                get
                {
                    return __index1Value;
                }
                set
                {
                    __index1Value = value;
                }
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.UInt64 ReadIndex0Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset = vtable.OffsetOf<TInputBuffer>(buffer, 0); // field index 0

                // return default
                if (fieldOffset == 0)
                {
                    return 0;
                }
                
                int dataOffset = offset + fieldOffset;
                return FlatSharp.Compiler.Generated.ND5802027154E3862E3DC1ECBFAC480E0946C1D3F83FAE1301753B92402055A9E.Helpers.Parse<TInputBuffer>(buffer, dataOffset, remainingDepth);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.String ReadIndex1Value(TInputBuffer buffer, int offset, VTable4 vtable, short remainingDepth)
            {
                int fieldOffset = vtable.OffsetOf<TInputBuffer>(buffer, 1); // field index 1

                // return default
                if (fieldOffset == 0)
                {
                    return default;
                }
                
                int dataOffset = offset + fieldOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(buffer, dataOffset, remainingDepth);
            }
        }
        /// <summary>
        /// Holds one field context per field, created once in the static constructor; Serialize
        /// passes the Value context to the string helper.
        /// </summary>
        private static class tableMetadata_fa6a0827f1954c1e857757a132e379ac
        {
            public readonly static FlatSharp.Internal.TableFieldContext Id;
            public readonly static FlatSharp.Internal.TableFieldContext Value;
            /// <summary>
            /// Runs before the first access to either field, so the Value context exists by the
            /// time Serialize reads it.
            /// </summary>
            static tableMetadata_fa6a0827f1954c1e857757a132e379ac()
            {
                FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableMetadata_fa6a0827f1954c1e857757a132e379ac.Id = new FlatSharp.Internal.TableFieldContext("branetor.hashstring_map.MapEntry.Id", false, false);
                FlatSharp.Compiler.Generated.ND7E205E2FCC8D8A3A6ABB74D3DCAD56AD34B7225E9E942CF11404A5B4AB8F59E.Helpers.tableMetadata_fa6a0827f1954c1e857757a132e379ac.Value = new FlatSharp.Internal.TableFieldContext("branetor.hashstring_map.MapEntry.Value", false, false);
            }
        }
    }
}
