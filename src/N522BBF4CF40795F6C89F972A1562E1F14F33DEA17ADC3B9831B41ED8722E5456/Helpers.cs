/*
 * Writes and reads the FlatBuffers table form of branetor.string_multimap.MapEntry, which has a
 * required string Id and an optional list of strings Values. GetMaxSize bounds the bytes a value
 * can need, and Serialize writes the table and its vtable, then its two children through the
 * Helpers classes of the child types. Parse_Lazy, Parse_Progressive and Parse_GreedyMutable each
 * return a reader class with different access rules. The Lazy reader reads a field from the buffer
 * on every access, the Progressive reader reads each field once and caches it, and the
 * GreedyMutable reader reads both fields up front and then lets them be set. All three throw when
 * the buffer holds no Id.
 */
namespace FlatSharp.Compiler.Generated.N522BBF4CF40795F6C89F972A1562E1F14F33DEA17ADC3B9831B41ED8722E5456
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Security.Cryptography;
    using global::System.Text;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::FlatSharp;
    using global::FlatSharp.Internal;

    internal static class Helpers
    {
        /// <summary>
        /// Returns an upper bound, not an exact size: a 30-byte base plus the bound that each
        /// non-null field's own Helpers.GetMaxSize gives for it.
        /// </summary>
        internal static int GetMaxSize(global::branetor.string_multimap.MapEntry value)
        {
            var __maxSize = 30;
            var __local0 = value.Id;
            // A null Id adds nothing here, even though Serialize throws for it, so this bound can
            // be computed for a value that cannot be written.
            if (__local0 is not null) 
            {
                __maxSize += FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.GetMaxSize(__local0);
            }
            // A null Values adds nothing, matching Serialize, which then leaves Values out of the
            // vtable.
            var __local1 = value.Values;
            if (__local1 is not null) 
            {
                __maxSize += FlatSharp.Compiler.Generated.NA877967FDEF65B5ED29FA12AD5046634A6B8239F428E5D77BF513D4524DB0B62.Helpers.GetMaxSize(__local1);
            }
            return __maxSize;
        }

        /// <summary>
        /// Writes the table into space taken from context and stores a uoffset to it at offset, a
        /// slot the caller has already reserved. The inline slots come right after the table's
        /// 4-byte vtable offset. Child data is written only after the vtable is finished, so the
        /// slot positions are fixed before the children take more space.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, Span<byte> span, global::branetor.string_multimap.MapEntry value, int offset, FlatSharp.Internal.SerializationContext context)
            where TSpanWriter : ISpanWriter
        {
            // Reserves 18 bytes at 4-byte alignment, the most the inline part can use: 4 for the
            // vtable offset plus two 4-byte uoffset slots, each of which may need up to 3 bytes of
            // padding (4+3+4+3+4).
            var __tableOffset = context.AllocateSpace(18, 4);
            spanWriter.WriteUOffset(span, offset, __tableOffset);
            // Field slots start after the 4-byte signed offset to the vtable, which is written
            // further down.
            var __currentOffset = (__tableOffset + 4);
            // The vtable holds 2 bytes of vtable length, 2 bytes of object size, then one 2-byte
            // slot per field. A length of 6 covers only Id, and 8 is used once Values is present.
            var __vtableLength = 6;
            // Sized for both slots; only the first __vtableLength bytes are handed to
            // FinishVTable.
            Span<byte> __vtableSpan = stackalloc byte[8];
            var __local0 = value.Id;
            var __local1 = value.Values;
            // A field offset left equal to __tableOffset means the field is absent: it is written
            // as relative offset 0, and the later checks skip serializing that child.
            var __local1Offset = __tableOffset;
            // Values gets its slot before Id, so when both are present Values sits just after the
            // vtable offset and Id after it.
            if (__local1 != null)
            {
                __currentOffset += SerializationHelpers.GetAlignmentError(__currentOffset, 4);
                __local1Offset = __currentOffset;
                __currentOffset += 4;
                __vtableLength = 8;
            }
            // The slot for field index 1 is at byte 6. When Values is absent this writes 0 there,
            // but that byte falls outside the 6-byte slice passed on.
            spanWriter.WriteUShort(__vtableSpan, (ushort)(__local1Offset - __tableOffset), 6);
            var __local0Offset = __tableOffset;
            if (__local0 is not null)
            {
                __currentOffset += SerializationHelpers.GetAlignmentError(__currentOffset, 4);
                __local0Offset = __currentOffset;
                __currentOffset += 4;
            }
            else
            {
                // A null Id cannot be written, so this throws and no vtable is finished for the
                // table.
                FSThrow.InvalidOperation_RequiredPropertyNotSet("branetor.string_multimap.MapEntry.Id");
            }
            // The slot for field index 0 is at byte 4 of the vtable.
            spanWriter.WriteUShort(__vtableSpan, (ushort)(__local0Offset - __tableOffset), 4);
            // Trace with __tableOffset 100 and both fields present: the Values slot is at 104, the
            // Id slot at 108, __currentOffset ends at 112, and the object size is 12. The vtable
            // then holds length 8, size 12, Id slot 8, Values slot 4.
            var __objectSize = __currentOffset - __tableOffset;
            // Hands back the unused tail of the 18-byte reservation, 6 bytes in the trace above.
            // This runs before FinishVTable and the child writes, while this table's reservation
            // is still the last space taken.
            context.Offset -= (18 - __objectSize);
            spanWriter.WriteUShort(__vtableSpan, (ushort)__vtableLength, 0);
            spanWriter.WriteUShort(__vtableSpan, (ushort)__objectSize, 2);
            // FinishVTable receives the trimmed vtable bytes and returns their position in the
            // buffer.
            var __vtableOffsetInBuffer = context.FinishVTable(span, __vtableSpan.Slice(0, __vtableLength));
            // Stores the signed distance from the table back to its vtable in the table's first 4
            // bytes, so a reader finds the vtable at the table offset minus this value.
            spanWriter.WriteInt(span, __tableOffset - __vtableOffsetInBuffer, __tableOffset);
            // Children are written last, each into the uoffset slot reserved above. Values goes
            // first, then Id, and the Values call also passes its field context from
            // tableMetadata.
            if (__local1Offset != __tableOffset)
            {
                FlatSharp.Compiler.Generated.NA877967FDEF65B5ED29FA12AD5046634A6B8239F428E5D77BF513D4524DB0B62.Helpers.Serialize<TSpanWriter>(spanWriter, span, __local1, __local1Offset, context, tableMetadata_d4eb28daa59843eab19ba750df561ea0.Values);
            }
            if (__local0Offset != __tableOffset)
            {
                FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Serialize<TSpanWriter>(spanWriter, span, __local0, __local0Offset, context, tableMetadata_d4eb28daa59843eab19ba750df561ea0.Id);
            }
        }

        /// <summary>
        /// Per-field contexts named by each field's schema path. The Values context is handed to
        /// every serialize and parse call of the list helper.
        /// </summary>
        private static class tableMetadata_d4eb28daa59843eab19ba750df561ea0
        {
            public static readonly TableFieldContext Id = new TableFieldContext("branetor.string_multimap.MapEntry.Id", false, false);
            public static readonly TableFieldContext Values = new TableFieldContext("branetor.string_multimap.MapEntry.Values", false, false);
        }

        /// <summary>
        /// Follows the uoffset stored at offset to reach the table itself: a stored value of 12 at
        /// offset 40 gives a table at 52. remainingDepth is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : FlatSharp.IInputBuffer
        {
            return tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Read-only view that keeps the buffer, table offset and vtable, and decodes a field from
        /// the buffer on every get. Nothing is cached, so each repeated read repeats the parse.
        /// </summary>
        [DebuggerDisplay("Lazy MapEntry")]
        internal sealed class tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer> : global::branetor.string_multimap.MapEntry, FlatSharp.IFlatBufferDeserializedObject, FlatSharp.IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug
            where TInputBuffer : FlatSharp.IInputBuffer
        {
            /// <summary>
            /// One shared context per closed generic type, passed to the base constructor and
            /// reported as the DeserializationContext.
            /// </summary>
            private static readonly FlatSharp.FlatBufferDeserializationContext CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Lazy);

            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            /// <summary>
            /// Built once in Initialize from buffer and offset, then handed to every ReadIndex
            /// call.
            /// </summary>
            private FlatSharp.Internal.VTable4 __vtable;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // Always allocates a fresh instance: nothing is taken from a pool, and
                // ReturnToPool below does nothing.
                var instance = new tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer>();
                instance.Initialize(buffer, offset, remainingDepth);
                return instance;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy() : base(CtorContext)
            {
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                // The buffer, offset and vtable are all set before OnFlatSharpDeserialized runs,
                // so the properties can already be read from that hook.
                FlatSharp.Internal.VTable4.Create(buffer, offset, out this.__vtable);
                this.OnFlatSharpDeserialized(CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type global::FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.string_multimap.MapEntry);

            FlatBufferDeserializationContext global::FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => CtorContext;

            IInputBuffer global::FlatSharp.IFlatBufferDeserializedObject.InputBuffer => this.__buffer;

            /// <summary>
            /// Reports true because this object can only reflect the bytes it reads.
            /// </summary>
            bool global::FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot
            {
                get => this.__isRoot;
                set => this.__isRoot = value;
            }

            public override string Id
            {
                get => tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer>.ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                // Every setter throws, so the object cannot differ from the buffer.
                set => FSThrow.NotMutable();
            }

            public override global::System.Collections.Generic.IList<string> Values
            {
                get => tableReader_8d6d55610ca44356a5e101723efdcd6c_Lazy<TInputBuffer>.ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                set => FSThrow.NotMutable();
            }

            /// <summary>
            /// Field index 0 is Id. A relative offset of 0 means the buffer has no Id, which is
            /// treated as invalid data because the field is required.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static string ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var __relativeOffset = vtable.OffsetOf(buffer, 0);
                if (__relativeOffset == 0)
                {
                    FSThrow.InvalidData_RequiredPropertyNotSet("branetor.string_multimap.MapEntry.Id");
                }
                var __absoluteOffset = offset + __relativeOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, __absoluteOffset, remainingDepth);
            }

            /// <summary>
            /// A missing Values is not an error and reads as null. Otherwise the list comes from
            /// the list helper's lazy parser, at the table offset plus the relative offset.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<string> ReadIndex1Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var __relativeOffset = vtable.OffsetOf(buffer, 1);
                if (__relativeOffset == 0)
                {
                    return null;
                }
                var __absoluteOffset = offset + __relativeOffset;
                return FlatSharp.Compiler.Generated.NA877967FDEF65B5ED29FA12AD5046634A6B8239F428E5D77BF513D4524DB0B62.Helpers.Parse_Lazy(buffer, __absoluteOffset, remainingDepth, tableMetadata_d4eb28daa59843eab19ba750df561ea0.Values);
            }
        }

        /// <summary>
        /// Takes the same uoffset step as Parse_Lazy but returns the caching reader.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : FlatSharp.IInputBuffer
        {
            return tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Read-only view that decodes each field on its first access and keeps the result.
        /// </summary>
        [DebuggerDisplay("Progressive MapEntry")]
        internal sealed class tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer> : global::branetor.string_multimap.MapEntry, FlatSharp.IFlatBufferDeserializedObject, FlatSharp.IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug
            where TInputBuffer : FlatSharp.IInputBuffer
        {
            private static readonly FlatSharp.FlatBufferDeserializationContext CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.Progressive);

            private bool __isRoot;
            private TInputBuffer __buffer;
            private int __offset;
            private short __remainingDepth;
            private FlatSharp.Internal.VTable4 __vtable;
            /// <summary>
            /// Bit 0 marks Id as loaded and bit 1 marks Values. A set bit is trusted even when the
            /// cached value is null, so an absent Values is looked up only once.
            /// </summary>
            private byte __mask0;
            private string __index0Value;
            private global::System.Collections.Generic.IList<string> __index1Value;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var instance = new tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>();
                instance.Initialize(buffer, offset, remainingDepth);
                return instance;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive() : base(CtorContext)
            {
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                FlatSharp.Internal.VTable4.Create(buffer, offset, out this.__vtable);
                // Clears the Id cache. Each instance comes fresh from GetOrCreate with __mask0 at
                // 0, so both fields load on first access.
                this.__index0Value = default(string);
                this.OnFlatSharpDeserialized(CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type global::FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.string_multimap.MapEntry);

            FlatBufferDeserializationContext global::FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => CtorContext;

            IInputBuffer global::FlatSharp.IFlatBufferDeserializedObject.InputBuffer => this.__buffer;

            bool global::FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot
            {
                get => this.__isRoot;
                set => this.__isRoot = value;
            }

            public override string Id
            {
                get
                {
                    // Reads and caches on the first get. If ReadIndex0Value throws for a missing
                    // Id, the bit stays clear and the next get tries again.
                    if ((this.__mask0 & (1 << 0)) == 0)
                    {
                        this.__index0Value = tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>.ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                        SerializationHelpers.CombineMask(ref this.__mask0, 1 << 0);
                    }
                    return this.__index0Value;
                }
                set => FSThrow.NotMutable();
            }

            public override global::System.Collections.Generic.IList<string> Values
            {
                get
                {
                    if ((this.__mask0 & (1 << 1)) == 0)
                    {
                        // The result of the list helper's Parse_Progressive is stored, so every
                        // later get returns that same object.
                        this.__index1Value = tableReader_8d6d55610ca44356a5e101723efdcd6c_Progressive<TInputBuffer>.ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                        SerializationHelpers.CombineMask(ref this.__mask0, 1 << 1);
                    }
                    return this.__index1Value;
                }
                set => FSThrow.NotMutable();
            }

            /// <summary>
            /// The same required-Id rule as in the lazy reader: a zero relative offset throws.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static string ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var __relativeOffset = vtable.OffsetOf(buffer, 0);
                if (__relativeOffset == 0)
                {
                    FSThrow.InvalidData_RequiredPropertyNotSet("branetor.string_multimap.MapEntry.Id");
                }
                var __absoluteOffset = offset + __relativeOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, __absoluteOffset, remainingDepth);
            }

            /// <summary>
            /// An absent Values gives null; a present one goes to the list helper's progressive
            /// parser.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<string> ReadIndex1Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var __relativeOffset = vtable.OffsetOf(buffer, 1);
                if (__relativeOffset == 0)
                {
                    return null;
                }
                var __absoluteOffset = offset + __relativeOffset;
                return FlatSharp.Compiler.Generated.NA877967FDEF65B5ED29FA12AD5046634A6B8239F428E5D77BF513D4524DB0B62.Helpers.Parse_Progressive(buffer, __absoluteOffset, remainingDepth, tableMetadata_d4eb28daa59843eab19ba750df561ea0.Values);
            }
        }

        /// <summary>
        /// Takes the same uoffset step, returning the eager, settable reader.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : FlatSharp.IInputBuffer
        {
            return tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// Copies both fields out of the buffer while it is being built and keeps no reference to
        /// the buffer, offset or vtable, so its properties are plain fields.
        /// </summary>
        [DebuggerDisplay("GreedyMutable MapEntry")]
        internal sealed class tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable<TInputBuffer> : global::branetor.string_multimap.MapEntry, FlatSharp.IFlatBufferDeserializedObject, FlatSharp.IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug
            where TInputBuffer : FlatSharp.IInputBuffer
        {
            private static readonly FlatSharp.FlatBufferDeserializationContext CtorContext = new FlatBufferDeserializationContext(FlatBufferDeserializationOption.GreedyMutable);

            private bool __isRoot;
            private string __index0Value;
            private global::System.Collections.Generic.IList<string> __index1Value;

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            public static tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var instance = new tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable<TInputBuffer>();
                instance.Initialize(buffer, offset, remainingDepth);
                return instance;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable() : base(CtorContext)
            {
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // The vtable is a local here because nothing needs it once both fields are read.
                FlatSharp.Internal.VTable4.Create(buffer, offset, out var __vtable);
                // Id is read first and throws if missing, so construction stops before Values is
                // touched.
                this.__index0Value = tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable<TInputBuffer>.ReadIndex0Value(buffer, offset, __vtable, remainingDepth);
                this.__index1Value = tableReader_8d6d55610ca44356a5e101723efdcd6c_GreedyMutable<TInputBuffer>.ReadIndex1Value(buffer, offset, __vtable, remainingDepth);
                this.OnFlatSharpDeserialized(CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type global::FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.string_multimap.MapEntry);

            FlatBufferDeserializationContext global::FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => CtorContext;

            /// <summary>
            /// Returns null because the buffer is not kept.
            /// </summary>
            IInputBuffer global::FlatSharp.IFlatBufferDeserializedObject.InputBuffer => null;

            /// <summary>
            /// False, since the setters below can make the fields differ from the buffer.
            /// </summary>
            bool global::FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;

            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot
            {
                get => this.__isRoot;
                set => this.__isRoot = value;
            }

            public override string Id
            {
                get => this.__index0Value;
                // No check is made here. A null Id set now fails only when the object is passed to
                // Serialize, which throws for it.
                set => this.__index0Value = value;
            }

            public override global::System.Collections.Generic.IList<string> Values
            {
                get => this.__index1Value;
                // Values may be set to null, and Serialize then leaves it out of the vtable.
                set => this.__index1Value = value;
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static string ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var __relativeOffset = vtable.OffsetOf(buffer, 0);
                if (__relativeOffset == 0)
                {
                    FSThrow.InvalidData_RequiredPropertyNotSet("branetor.string_multimap.MapEntry.Id");
                }
                var __absoluteOffset = offset + __relativeOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse(buffer, __absoluteOffset, remainingDepth);
            }

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static global::System.Collections.Generic.IList<string> ReadIndex1Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var __relativeOffset = vtable.OffsetOf(buffer, 1);
                if (__relativeOffset == 0)
                {
                    return null;
                }
                var __absoluteOffset = offset + __relativeOffset;
                // Values comes from the list helper's GreedyMutable parser, and an absent Values
                // stays null.
                return FlatSharp.Compiler.Generated.NA877967FDEF65B5ED29FA12AD5046634A6B8239F428E5D77BF513D4524DB0B62.Helpers.Parse_GreedyMutable(buffer, __absoluteOffset, remainingDepth, tableMetadata_d4eb28daa59843eab19ba750df561ea0.Values);
            }
        }
    }
}
