/*
 * Writes a MapEntry table (a required string Id and an optional list Values) into a span and reads
 * it back in three modes. GetMaxSize adds a fixed 30 bytes to the size bounds of whichever fields
 * are set. Serialize lays out the inline table, builds and finishes its vtable, and then hands
 * each field to its own helper along with that field's slot. The Parse_* methods follow the
 * reference stored at an offset and wrap the table in a reader. The readers differ in when fields
 * are decoded: on every access, once per field on first access, or all at once during
 * construction.
 */
#nullable enable
#pragma warning disable CS1591
namespace FlatSharp.Compiler.Generated.N4117A41282160AD12232F080347A9675A79136263459F54208B3ACF441F2B087
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::FlatSharp.Internal;

    /// <summary>
    /// Every member is static and keeps no state of its own. Layout state travels in the
    /// SerializationContext passed to Serialize, and read state lives in the reader objects that
    /// the Parse_* methods return.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Adds the bounds reported by the Id and Values helpers to a fixed base, so the total
        /// grows with the content. For example, a null Values contributes nothing and the result is
        /// 30 plus the Id bound.
        /// </summary>
        internal static int GetMaxSize(global::branetor.data_multimap.MapEntry value)
        {
            // The fixed base that is counted for every entry, whatever its fields hold.
            var result = 30;
            var local0 = value.Id;
            // A null Id is simply skipped here and raises no error. The required-field check
            // happens only in Serialize, so this method can return a size for an entry that
            // Serialize will reject.
            if (local0 is not null)
            {
                result += global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.GetMaxSize(local0);
            }

            var local1 = value.Values;
            if (local1 is not null)
            {
                result += global::FlatSharp.Compiler.Generated.N624A38C2F7BB0C975B352A7A84BAF0FF917BA7BD74045713CD37E4E9B7A56FAC.Helpers.GetMaxSize(local1);
            }

            return result;
        }

        /// <summary>
        /// offset is the position of a 4-byte slot that will receive a reference to the new table.
        /// The table, its vtable and then the field data are all placed through context, which
        /// tracks free space across nested calls.
        /// </summary>
        internal static void Serialize<TSpanWriter>(
            TSpanWriter spanWriter,
            global::System.Span<byte> span,
            global::branetor.data_multimap.MapEntry @value,
            int @offset,
            global::FlatSharp.Internal.SerializationContext context) where TSpanWriter : global::FlatSharp.ISpanWriter
        {
            // Reserves the worst case for the inline table: a 4-byte vtable pointer, two 4-byte
            // offsets and alignment padding, 18 bytes in all, aligned to 4. The table starts at
            // tableOffset, and the fields are laid out right after the 4-byte pointer.
            var tableOffset = context.AllocateSpace(18, 4);
            // The caller's slot is pointed at the table before anything else is laid out, so the
            // reference is in place whatever the children write later.
            spanWriter.WriteUOffset(span, offset, tableOffset);
            var currentOffset = tableOffset + 4;
            // Six bytes cover the two header ushorts (vtable length and inline size) plus one
            // entry for Id. The length grows to 8 only when Values is present, so an absent
            // trailing field costs no vtable bytes.
            var vtableLength = 6;
            // Eight bytes fit the header and both field entries. The later Slice passes only the
            // first vtableLength bytes on, so a stale Values entry beyond that length is ignored.
            global::System.Span<byte> vtableBuffer = stackalloc byte[8];
                
            // Each property is read once, and the same locals drive both the layout and the child
            // calls. A getter that returned a different value on a second call therefore cannot
            // make the slots and the written data disagree.
            var local0 = @value.Id;
            var local1 = @value.Values;

            // A vtable entry of 0 marks an absent field. Starting offset1 at tableOffset makes
            // the stored difference 0 when Values is null.
            var offset1 = tableOffset;
            // The Values slot is placed before the Id slot. With tableOffset = 100, Values gets
            // 104–107 and Id gets 108–111. With Values null, Id gets 104–107.
            if (local1 is not null)
            {
                // The padding is the distance to the next 4-byte boundary. Because the start is
                // requested with 4-byte alignment and every slot is 4 bytes wide, it comes out as
                // 0 whenever tableOffset is 4-aligned.
                currentOffset += global::FlatSharp.Internal.SerializationHelpers.GetAlignmentError(currentOffset, 4);
                offset1 = currentOffset;
                currentOffset += 4;

                // The vtable now has to reach byte 6–7, the entry for field index 1.
                vtableLength = 8;
            }
            
            // The entry is written before Id is checked, but no field of the table has reached the
            // output yet when the required-property throw fires. A missing Id therefore leaves no
            // partial table in the span.
            spanWriter.WriteUShort(vtableBuffer, (ushort)(offset1 - tableOffset), 6);

            // Defaults to the table start, for the same reason as offset1, so a skipped Id would
            // leave a 0 entry.
            var offset0 = tableOffset;
            if (local0 is not null)
            {
                currentOffset += global::FlatSharp.Internal.SerializationHelpers.GetAlignmentError(currentOffset, 4);
                offset0 = currentOffset;
                currentOffset += 4;
            }
            else
            {
                // Id is required. Serialization stops here with an exception instead of writing a
                // table that readers would reject through InvalidData_RequiredPropertyNotSet.
                global::FlatSharp.Internal.FSThrow.InvalidOperation_RequiredPropertyNotSet("branetor.data_multimap.MapEntry.Id");
            }
            
            // Byte 4 holds the entry for field index 0, which is Id. Byte 6 holds index 1, which
            // is Values. In the 100-based example with both fields set, this writes 8 and the
            // Values entry is 4.
            spanWriter.WriteUShort(vtableBuffer, (ushort)(offset0 - tableOffset), 4);

            // Spans the leading int plus the used slots. That is 12 with both fields set and 8
            // with Values null.
            var inlineSize = currentOffset - tableOffset;
            // Gives back the part of the 18-byte reservation the table did not use: 6 bytes with
            // both fields set, 10 with Values null.
            context.Offset -= 18 - inlineSize;

            // The header goes in last because both values are final only now. For the two-field
            // example it reads [8, 12]; with Values null it reads [6, 8].
            spanWriter.WriteUShort(vtableBuffer, (ushort)vtableLength, 0);
            spanWriter.WriteUShort(vtableBuffer, (ushort)inlineSize, 2);
            // FinishVTable receives only the bytes that matter, so an entry without Values is 6
            // bytes long and can match other 6-byte vtables.
            var vtableStart = context.FinishVTable(span, vtableBuffer.Slice(0, vtableLength));

            // Patches the table's leading int so it holds the signed distance from the table start
            // to the vtable that FinishVTable picked. The vtable may be shared with an earlier
            // identical one, so this is only known after FinishVTable returns. Its result is
            // subtracted from tableOffset, so a vtable placed before the table gives a positive
            // value.
            spanWriter.WriteInt(span, tableOffset - vtableStart, tableOffset);
            
            // Children are written only after the table's own bytes, including the patched vtable
            // distance, are complete. Each child helper fills the 4-byte slot it is given with its
            // own data.
            if (local1 is not null)
            {
                global::FlatSharp.Compiler.Generated.N624A38C2F7BB0C975B352A7A84BAF0FF917BA7BD74045713CD37E4E9B7A56FAC.Helpers.Serialize(
                    spanWriter,
                    span,
                    local1!,
                    offset1,
                    context
                );
            }

            // Id is serialized last and receives its field metadata, which the Values helper call
            // does not take.
            if (local0 is not null)
            {
                global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Serialize(
                    spanWriter,
                    span,
                    local0!,
                    offset0,
                    context,
                    tableMetadata_9fd334ad48834ce5b1a86e957df584de.Id
                );
            }
        }


        /// <summary>
        /// The three Parse_* methods differ only in the reader type they build. Each treats offset
        /// as the position of a stored unsigned offset and adds that value to find the table start.
        /// For example, if offset 40 holds 24, the table begins at 64.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : IInputBuffer
        {
            return tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : IInputBuffer
        {
            return tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static tableReader_c8887f2161f14d9b8abf8babdc896d95_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
            where TInputBuffer : IInputBuffer
        {
            return tableReader_c8887f2161f14d9b8abf8babdc896d95_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }

        /// <summary>
        /// This reader keeps the buffer and decodes each field from it on every property read,
        /// caching nothing. Setters always throw, and the object stays tied to the buffer it was
        /// read from.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:Type owns disposable field(s) but is not disposable", Justification = "Disposed by pool")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:Disposable fields should be disposed", Justification = "Disposed by pool")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleType", Justification = "Generated code.")]
        [global::System.Diagnostics.DebuggerDisplay("Lazy MapEntry")]
        internal sealed class tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy<TInputBuffer> : global::branetor.data_multimap.MapEntry, global::FlatSharp.IFlatBufferDeserializedObject, global::FlatSharp.IPoolableObject, global::FlatSharp.Internal.IPoolableObjectDebug
            where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// Backing store for IPoolableObjectDebug.IsRoot; within this class only that property
            /// reads or writes it.
            /// </summary>
            private bool __isRoot;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private TInputBuffer __buffer;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private int __offset;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private short __remainingDepth;
            /// <summary>
            /// The vtable is resolved once in Initialize and reused for every field lookup.
            /// </summary>
            private global::FlatSharp.Internal.VTable4 __vtable;

            /// <summary>
            /// One static context per reader type. It is passed to the base constructor, to
            /// OnFlatSharpDeserialized and to the DeserializationContext property, so all three
            /// report the same instance.
            /// </summary>
            private static readonly global::FlatSharp.FlatBufferDeserializationContext __CtorContext = new global::FlatSharp.FlatBufferDeserializationContext(global::FlatSharp.FlatBufferDeserializationOption.Lazy);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // A fresh instance is allocated on every call; no pool is consulted here.
                var item = new tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy<TInputBuffer>();
                item.Initialize(buffer, offset, remainingDepth);
                return item;
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy()
                : base(__CtorContext)
            {
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                // Locates the table's vtable from the table start, so field lookups later need
                // only the field index.
                global::FlatSharp.Internal.VTable4.Create(buffer, offset, out this.__vtable);

                // Runs after every field of the reader is assigned, so a hook that reads
                // properties sees a fully initialised object.
                this.OnFlatSharpDeserialized(__CtorContext);
            }

            /// <summary>
            /// Returning to a pool does nothing for this type, so callers may invoke it freely.
            /// </summary>
            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type global::FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.data_multimap.MapEntry);
            global::FlatSharp.FlatBufferDeserializationContext global::FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            global::FlatSharp.IInputBuffer global::FlatSharp.IFlatBufferDeserializedObject.InputBuffer => this.__buffer;
            /// <summary>
            /// The object remains backed by the original buffer, so its bytes can be copied as they
            /// are instead of being rebuilt.
            /// </summary>
            bool global::FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot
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

            /// <inheritdoc/>
            public override string Id
            {
                get
                {
                    // Decodes Id on every call, so a string is parsed again each time and a
                    // missing Id throws on each read.
                    return ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                }
                set
                {
                    // Mutation is rejected, because the value always comes from the buffer.
                    global::FlatSharp.Internal.FSThrow.NotMutable();
                }
            }

            /// <inheritdoc/>
            public override global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? Values
            {
                get
                {
                    return ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                }
                set
                {
                    global::FlatSharp.Internal.FSThrow.NotMutable();
                }
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeCamelCase", Justification = "Generated code.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated code.")]
            private static string ReadIndex0Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                // Returns the field's position relative to the table start, or 0 when the vtable
                // has no entry for index 0 or the entry is 0.
                var vtableOffset = vtable.OffsetOf(buffer, 0);
                if (vtableOffset == 0)
                {
                    // A missing Id is treated as malformed input, because Serialize refuses to
                    // write an entry without it.
                    global::FlatSharp.Internal.FSThrow.InvalidData_RequiredPropertyNotSet("branetor.data_multimap.MapEntry.Id");
                }
            
                // Converts the relative position to an absolute one. With the table at 64 and an
                // entry of 8, the string reference is read from 72.
                var initialOffset = offset + vtableOffset;
            
                return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(
                    buffer,
                    initialOffset,
                    remainingDepth
                );
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeCamelCase", Justification = "Generated code.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated code.")]
            private static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? ReadIndex1Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                // Values is optional, so a 0 position is a normal case and not an error.
                var vtableOffset = vtable.OffsetOf(buffer, 1);
                if (vtableOffset == 0)
                {
                    // An absent Values reads as null.
                    return default!;
                }
            
                var initialOffset = offset + vtableOffset;
            
                // The Lazy variant of the list parser is chosen to match this reader's mode. The
                // Values metadata is passed so that errors and nested readers can name the field.
                return global::FlatSharp.Compiler.Generated.N624A38C2F7BB0C975B352A7A84BAF0FF917BA7BD74045713CD37E4E9B7A56FAC.Helpers.Parse_Lazy<TInputBuffer>(
                    buffer,
                    initialOffset,
                    remainingDepth,
                    tableMetadata_9fd334ad48834ce5b1a86e957df584de.Values
                );
            }
        }


        /// <summary>
        /// This reader decodes each field on first access and keeps the result. Later reads return
        /// the cached value without touching the buffer, and setters always throw.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:Type owns disposable field(s) but is not disposable", Justification = "Disposed by pool")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:Disposable fields should be disposed", Justification = "Disposed by pool")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleType", Justification = "Generated code.")]
        [global::System.Diagnostics.DebuggerDisplay("Progressive MapEntry")]
        internal sealed class tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer> : global::branetor.data_multimap.MapEntry, global::FlatSharp.IFlatBufferDeserializedObject, global::FlatSharp.IPoolableObject, global::FlatSharp.Internal.IPoolableObjectDebug
            where TInputBuffer : IInputBuffer
        {
            private bool __isRoot;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private TInputBuffer __buffer;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private int __offset;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private short __remainingDepth;
            private global::FlatSharp.Internal.VTable4 __vtable;

            /// <summary>
            /// Bit 1 marks Id as loaded and bit 2 marks Values. The field starts at 0 on a new
            /// instance, so the first read of each property decodes it.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private byte __mask0;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private string __index0Value;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? __index1Value;

            private static readonly global::FlatSharp.FlatBufferDeserializationContext __CtorContext = new global::FlatSharp.FlatBufferDeserializationContext(global::FlatSharp.FlatBufferDeserializationOption.Progressive);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var item = new tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>();
                item.Initialize(buffer, offset, remainingDepth);
                return item;
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive()
                : base(__CtorContext)
            {
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                global::FlatSharp.Internal.VTable4.Create(buffer, offset, out this.__vtable);
                // The cached Id starts out empty and is trusted only once bit 1 is set.
                this.__index0Value = default!;

                this.OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type global::FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.data_multimap.MapEntry);
            global::FlatSharp.FlatBufferDeserializationContext global::FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            global::FlatSharp.IInputBuffer global::FlatSharp.IFlatBufferDeserializedObject.InputBuffer => this.__buffer;

            bool global::FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot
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

            /// <inheritdoc/>
            public override string Id
            {
                get
                {
                    // On the first read, the value is decoded and stored before the bit is set. If
                    // ReadIndex0Value throws because Id is missing, the bit stays clear and the
                    // next read throws again.
                    if ((this.__mask0 & 1) == 0)
                    {
                        this.__index0Value = ReadIndex0Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                        global::FlatSharp.Internal.SerializationHelpers.CombineMask(ref this.__mask0, 1);
                    }
            
                    // Returns the cached string whether it was decoded on this call or an earlier
                    // one.
                    return this.__index0Value!;
                }
                set
                {
                    global::FlatSharp.Internal.FSThrow.NotMutable();
                }
            }

            /// <inheritdoc/>
            public override global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? Values
            {
                get
                {
                    // The bit check also caches a null result: once an absent Values has been
                    // read, the buffer is not consulted again.
                    if ((this.__mask0 & 2) == 0)
                    {
                        this.__index1Value = ReadIndex1Value(this.__buffer, this.__offset, this.__vtable, this.__remainingDepth);
                        // Combines bit 2 into the mask, so the Id bit is kept.
                        global::FlatSharp.Internal.SerializationHelpers.CombineMask(ref this.__mask0, 2);
                    }
            
                    // Returns the cached list, which is null when the buffer has no Values.
                    return this.__index1Value;
                }
                set
                {
                    global::FlatSharp.Internal.FSThrow.NotMutable();
                }
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeCamelCase", Justification = "Generated code.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated code.")]
            private static string ReadIndex0Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vtableOffset = vtable.OffsetOf(buffer, 0);
                if (vtableOffset == 0)
                {
                    global::FlatSharp.Internal.FSThrow.InvalidData_RequiredPropertyNotSet("branetor.data_multimap.MapEntry.Id");
                }
            
                // Same offset arithmetic as the Lazy reader: table start plus the vtable entry.
                var initialOffset = offset + vtableOffset;
            
                return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(
                    buffer,
                    initialOffset,
                    remainingDepth
                );
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeCamelCase", Justification = "Generated code.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated code.")]
            private static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? ReadIndex1Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vtableOffset = vtable.OffsetOf(buffer, 1);
                if (vtableOffset == 0)
                {
                    return default!;
                }
            
                var initialOffset = offset + vtableOffset;
            
                // The Progressive list parser is chosen so that items inside Values are also
                // decoded on first access.
                return global::FlatSharp.Compiler.Generated.N624A38C2F7BB0C975B352A7A84BAF0FF917BA7BD74045713CD37E4E9B7A56FAC.Helpers.Parse_Progressive<TInputBuffer>(
                    buffer,
                    initialOffset,
                    remainingDepth,
                    tableMetadata_9fd334ad48834ce5b1a86e957df584de.Values
                );
            }
        }


        /// <summary>
        /// This reader decodes both fields in Initialize and keeps no reference to the buffer.
        /// After that it behaves as a plain object whose properties can be set.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:Type owns disposable field(s) but is not disposable", Justification = "Disposed by pool")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleType", Justification = "Generated code.")]
        [global::System.Diagnostics.DebuggerDisplay("GreedyMutable MapEntry")]
        internal sealed class tableReader_c8887f2161f14d9b8abf8babdc896d95_GreedyMutable<TInputBuffer> : global::branetor.data_multimap.MapEntry, global::FlatSharp.IFlatBufferDeserializedObject, global::FlatSharp.IPoolableObject, global::FlatSharp.Internal.IPoolableObjectDebug
            where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// Backing store for IPoolableObjectDebug.IsRoot, kept as in the other readers.
            /// </summary>
            private bool __isRoot;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private string __index0Value;
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:Do not declare visible instance fields", Justification = "Performance")]
            private global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? __index1Value;

            private static readonly global::FlatSharp.FlatBufferDeserializationContext __CtorContext = new global::FlatSharp.FlatBufferDeserializationContext(global::FlatSharp.FlatBufferDeserializationOption.GreedyMutable);

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_c8887f2161f14d9b8abf8babdc896d95_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var item = new tableReader_c8887f2161f14d9b8abf8babdc896d95_GreedyMutable<TInputBuffer>();
                item.Initialize(buffer, offset, remainingDepth);
                return item;
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private tableReader_c8887f2161f14d9b8abf8babdc896d95_GreedyMutable()
                : base(__CtorContext)
            {
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // The vtable lives only in a local variable, because no field is read after
                // Initialize returns.
                global::FlatSharp.Internal.VTable4.Create(buffer, offset, out var vtable);
                // Both fields are read eagerly. A missing Id throws here, so GetOrCreate throws
                // and no reader is returned.
                this.__index0Value = ReadIndex0Value(buffer, offset, vtable, remainingDepth);
                // Passes the same vtable to both readers, so the table's vtable is resolved only
                // once.
                this.__index1Value = ReadIndex1Value(buffer, offset, vtable, remainingDepth);

                // The hook runs after both fields hold their decoded values.
                this.OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
            }

            Type global::FlatSharp.IFlatBufferDeserializedObject.TableOrStructType => typeof(global::branetor.data_multimap.MapEntry);
            global::FlatSharp.FlatBufferDeserializationContext global::FlatSharp.IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            /// <summary>
            /// No buffer is kept, so this property reports none.
            /// </summary>
            global::FlatSharp.IInputBuffer? global::FlatSharp.IFlatBufferDeserializedObject.InputBuffer => default!;
            /// <summary>
            /// Copying raw bytes is ruled out, since the properties may have been changed after
            /// reading and no buffer is kept.
            /// </summary>
            bool global::FlatSharp.IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;
            bool global::FlatSharp.Internal.IPoolableObjectDebug.IsRoot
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

            /// <inheritdoc/>
            public override string Id
            {
                get
                {
                    return this.__index0Value!;
                }
                set
                {
                    // Stores the value without validation, so a null Id is accepted here and
                    // rejected only when Serialize runs.
                    this.__index0Value = value;
                }
            }

            /// <inheritdoc/>
            public override global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? Values
            {
                get
                {
                    return this.__index1Value;
                }
                set
                {
                    // Replaces the list reference as given.
                    this.__index1Value = value;
                }
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeCamelCase", Justification = "Generated code.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated code.")]
            private static string ReadIndex0Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vtableOffset = vtable.OffsetOf(buffer, 0);
                if (vtableOffset == 0)
                {
                    global::FlatSharp.Internal.FSThrow.InvalidData_RequiredPropertyNotSet("branetor.data_multimap.MapEntry.Id");
                }
            
                var initialOffset = offset + vtableOffset;
            
                // Id is parsed as a string here, just as in the other readers.
                return global::FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(
                    buffer,
                    initialOffset,
                    remainingDepth
                );
            }


            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeCamelCase", Justification = "Generated code.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Generated code.")]
            private static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData>? ReadIndex1Value(TInputBuffer buffer, int offset, global::FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vtableOffset = vtable.OffsetOf(buffer, 1);
                if (vtableOffset == 0)
                {
                    return default!;
                }
            
                var initialOffset = offset + vtableOffset;
            
                // The GreedyMutable list parser is chosen so that Values is fully built during
                // Initialize.
                return global::FlatSharp.Compiler.Generated.N624A38C2F7BB0C975B352A7A84BAF0FF917BA7BD74045713CD37E4E9B7A56FAC.Helpers.Parse_GreedyMutable<TInputBuffer>(
                    buffer,
                    initialOffset,
                    remainingDepth,
                    tableMetadata_9fd334ad48834ce5b1a86e957df584de.Values
                );
            }
        }
        /// <summary>
        /// One static context for each field of the table. Serialize passes Id to the string
        /// helper, and every ReadIndex1Value passes Values to the list parser, so messages and
        /// nested readers can report the full field name.
        /// </summary>
        private static class tableMetadata_9fd334ad48834ce5b1a86e957df584de
        {
            /// <summary>
            /// Marks Id as a live, non-scalar field and records its qualified name.
            /// </summary>
            public static readonly global::FlatSharp.Internal.TableFieldContext Id = new(
                    FullName: "branetor.data_multimap.MapEntry.Id",
                    IsDeprecated: false,
                    IsScalarType: false);

            /// <summary>
            /// Same for Values: not deprecated, not scalar, and identified by its qualified name.
            /// </summary>
            public static readonly global::FlatSharp.Internal.TableFieldContext Values = new(
                    FullName: "branetor.data_multimap.MapEntry.Values",
                    IsDeprecated: false,
                    IsScalarType: false);
        }
    }
}

#pragma warning restore CS1591
#nullable restore
