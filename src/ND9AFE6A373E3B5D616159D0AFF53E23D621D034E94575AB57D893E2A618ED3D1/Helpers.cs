/*
 * Writes and reads a FlatBuffers vector of MapEntry tables, handing each table's own sizing,
 * writing and parsing to the TableHelpers class aliased above. On the write side, GetMaxSize
 * bounds the bytes the list can take and Serialize lays out a 4-byte count followed by one 4-byte
 * slot per entry. On the read side, each Parse_ method follows the offset stored in a field to the
 * vector's count and passes it to one of three pooled list types. Lazy parses an entry on every
 * access, Progressive parses it once and caches it in 32-entry rows, and GreedyMutable parses
 * everything up front into an editable List. All three set an inUse flag when taken from
 * ObjectPool, and ReturnToPool swaps it atomically so an instance is released only once.
 */
namespace FlatSharp.Compiler.Generated.ND9AFE6A373E3B5D616159D0AFF53E23D621D034E94575AB57D893E2A618ED3D1 {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Diagnostics;
	using global::System.Runtime.CompilerServices;
	using global::FlatSharp;
	using global::FlatSharp.Attributes;
	using global::FlatSharp.Internal;
	using TTable = global::branetor.data_multimap.MapEntry;
	using TableHelpers = global::FlatSharp.Compiler.Generated.N4117A41282160AD12232F080347A9675A79136263459F54208B3ACF441F2B087.Helpers;
	
	internal static class Helpers {
		/// <summary>
		/// Gives an upper bound on the bytes needed for the whole list: a fixed base of 14 plus
		/// each entry's 4-byte slot and own bound. An empty list returns just the base.
		/// </summary>
		internal static int GetMaxSize(global::System.Collections.Generic.IList<TTable> value) {
			int count = value.Count;
			// For example, three entries start the bound at 14 + 12 = 26, and each entry's table
			// bound is then added on top.
			int maxSize = 14 + (4 * count);
			
			// do fast paths for T[].
			if (value is TTable[] array) {
				for (int i = 0; i < array.Length; ++i) {
					TTable item = array[i];
					// Each entry goes through EnsureNonNull before its bound is added, and
					// Serialize repeats the same check per entry.
					SerializationHelpers.EnsureNonNull(item);
					maxSize += TableHelpers.GetMaxSize(item);
				}
			} else if (value is List<TTable> list) {
				for (int i = 0; i < list.Count; ++i) {
					TTable item = list[i];
					SerializationHelpers.EnsureNonNull(item);
					maxSize += TableHelpers.GetMaxSize(item);
				}
			} else {
				for (int i = 0; i < count; ++i) {
					TTable item = value[i];
					SerializationHelpers.EnsureNonNull(item);
					maxSize += TableHelpers.GetMaxSize(item);
				}
			}
			
			return maxSize;
		}
		
		/// <summary>
		/// Writes the vector and links it from a parent field: the slot at offset gets a reference
		/// to the newly allocated vector, the vector starts with its element count, and
		/// TableHelpers.Serialize fills each element slot, given that slot's position in the span.
		/// </summary>
		internal static void Serialize<TSpanWriter>(
			TSpanWriter spanWriter,
			global::System.Span<byte> span,
			global::System.Collections.Generic.IList<TTable> value,
			int offset,
			global::FlatSharp.Internal.SerializationContext context)
			where TSpanWriter : global::FlatSharp.ISpanWriter
		{
			int count = value.Count;
			// Space is reserved through the context, which returns where the vector's count
			// begins; count is passed together with the 4-byte element size that the slots below
			// assume.
			int vectorOffset = context.AllocateVector(
				4,
				count,
				4);
			// This goes into the parent's field so that it points at the count, the same position
			// the Parse_ methods recover by adding the stored offset back.
			spanWriter.WriteUOffset(span, offset, vectorOffset);
			spanWriter.WriteInt(span, count, vectorOffset);
			
			// Slots begin right after the 4-byte count. For example, a vector placed at 100 with
			// two entries has its count at 100, slot 0 at 104 and slot 1 at 108, with each loop
			// advancing by 4.
			vectorOffset += sizeof(int);			
			if (value is TTable[] array) {
				for (int i = 0; i < array.Length; ++i) {
					TTable item = array[i];
					SerializationHelpers.EnsureNonNull(item);
					// The table writer receives this entry's slot position, not a position for the
					// table itself.
					TableHelpers.Serialize(spanWriter, span, item, vectorOffset, context);
					vectorOffset += 4;
				}
			} else if (value is List<TTable> list) {
				for (int i = 0; i < list.Count; ++i) {
					TTable item = list[i];
					SerializationHelpers.EnsureNonNull(item);
					TableHelpers.Serialize(spanWriter, span, item, vectorOffset, context);
					vectorOffset += 4;
				}
			} else {
				for (int i = 0; i < count; ++i) {
					TTable item = value[i];
					SerializationHelpers.EnsureNonNull(item);
					TableHelpers.Serialize(spanWriter, span, item, vectorOffset, context);
					vectorOffset += 4;
				}
			}
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal static global::System.Collections.Generic.IList<TTable> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, global::FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : global::FlatSharp.IInputBuffer
		{
			// offset points at a field that holds a relative offset, and adding the stored value
			// moves it to the vector's count; a field at 40 holding 24 leads to a vector at 64.
			offset += buffer.ReadUOffset(offset);
			return GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Lazy<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth, fieldContext);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal static global::System.Collections.Generic.IList<TTable> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, global::FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : global::FlatSharp.IInputBuffer
		{
			// Same offset step as Parse_Lazy; only the returned list type differs, here one that
			// caches each entry once it is parsed.
			offset += buffer.ReadUOffset(offset);
			return GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Progressive<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth, fieldContext);
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal static global::System.Collections.Generic.IList<TTable> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, global::FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : global::FlatSharp.IInputBuffer
		{
			// Same offset step again, but here every entry is parsed before the list is returned.
			offset += buffer.ReadUOffset(offset);
			return GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset, remainingDepth, fieldContext);
		}
		
		/// <summary>
		/// Read-only view that keeps only the buffer and positions; nothing is cached, so every get
		/// calls TableHelpers.Parse_Lazy again for that slot.
		/// </summary>
		[DebuggerDisplay("Lazy [ MapEntry ], Count = {Count}")]
		internal sealed class GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Lazy<TInputBuffer> : IList<TTable>, IReadOnlyList<TTable>, IFlatBufferDeserializedVector, IPoolableObject where TInputBuffer : global::FlatSharp.IInputBuffer
		{
			/// <summary>
			/// Position of slot 0, four bytes past the count that GetOrCreate reads.
			/// </summary>
			private int offset;
			private int count;
			private TInputBuffer buffer;
			
			private global::FlatSharp.Internal.TableFieldContext fieldContext;
			private short remainingDepth;
			/// <summary>
			/// Stays 1 while the instance is handed out; ReturnToPool swaps it to 0 atomically so
			/// only one caller resets and pools it.
			/// </summary>
			private int inUse = 1;
			
			private GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Lazy(){}
			
			public static GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Lazy<TInputBuffer> GetOrCreate(
				TInputBuffer memory,
				int offset,
				short remainingDepth,
				global::FlatSharp.Internal.TableFieldContext fieldContext)
			{
				// A pooled instance still carries the -1 and default values that ReturnToPool
				// left, so every field is assigned below, inUse included.
				if (!global::FlatSharp.ObjectPool.TryGet(out GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Lazy<TInputBuffer>? vector))
				{
					vector = new GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Lazy<TInputBuffer>();
				}
				
				// The stored uint length is cast to int, and elements start 4 bytes after it.
				vector!.count = (int)memory.ReadUInt(offset);
				vector!.offset = offset + 4;
				vector!.buffer = memory;
				vector!.fieldContext = fieldContext;
				vector!.remainingDepth = remainingDepth;
				vector!.inUse = 1;
				
				return vector;
			}
			
			
			public TTable this[int index]
			{
				get => SafeParseItem(index);
				
				set
				{
					// The index is checked before the write is refused, so an out-of-range index
					// fails on that check rather than with the not-mutable error.
					global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
					UnsafeWriteThrough(index, value);
				}
			}
			
			public int Count => this.count;

			public global::FlatSharp.FlatBufferDeserializationOption DeserializationOption => global::FlatSharp.FlatBufferDeserializationOption.Lazy;

			public void ReturnToPool(bool force = false)
			{
				// The first condition is ObjectPoolDisposalState's answer for the Lazy option and
				// the force flag; the exchange then lets only the first qualifying call reset and
				// return the instance.
				if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force) &&
				    System.Threading.Interlocked.Exchange(ref inUse, 0) == 1)
				{
					// The fields are set to -1 and default so that the pooled object holds no
					// buffer reference until GetOrCreate fills it again.
					count = -1;
                    offset = -1;
                    buffer = default(TInputBuffer);
                    fieldContext = null;
                    remainingDepth = -1;

                    global::FlatSharp.ObjectPool.Return(this);
				}
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy<TInputBuffer> SafeParseItem(int index)
			{
				global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
				return UnsafeParseItem(index);
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Lazy<TInputBuffer> UnsafeParseItem(int index)
			{
				// Each slot is 4 bytes, so index << 2 is index * 4; with offset 64, index 3 reads
				// the slot at 76.
				int itemOffset = this.offset + (index << 2);
				return TableHelpers.Parse_Lazy(this.buffer, itemOffset, this.remainingDepth);
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private void UnsafeWriteThrough(int index, TTable value)
			{
				global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			}
			
			public bool Contains(TTable item) => global::FlatSharp.Internal.VectorsCommon.Contains<TTable>(this, item);

			public int IndexOf(TTable item) => global::FlatSharp.Internal.VectorsCommon.IndexOf<TTable>(this , item);

			public void CopyTo(TTable[] array, int arrayIndex) => global::FlatSharp.Internal.VectorsCommon.CopyTo<TTable>(this , array, arrayIndex);

			public IEnumerator<TTable> GetEnumerator() => global::FlatSharp.Internal.VectorsCommon.GetEnumerator<TTable>(this);

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();

			/// <summary>
			/// Reports read-only, and Add, Clear, Insert, RemoveAt and Remove all throw the
			/// not-mutable error; Remove uses the generic overload so it fits a bool-returning
			/// member.
			/// </summary>
			public bool IsReadOnly => true;
			public void Add(TTable item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public void Clear() => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public void Insert(int index, TTable item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public void RemoveAt(int index) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public bool Remove(TTable item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector<bool>();

			/// <summary>
			/// The IFlatBufferDeserializedVector members expose the raw layout: 4-byte items from
			/// OffsetBase, and OffsetOf uses the same index * 4 step as UnsafeParseItem after a
			/// bounds check.
			/// </summary>
			IInputBuffer IFlatBufferDeserializedVector.InputBuffer => this.buffer;

			int IFlatBufferDeserializedVector.ItemSize => 4;

			int IFlatBufferDeserializedVector.OffsetBase => this.offset;

			object IFlatBufferDeserializedVector.ItemAt(int index) => this.SafeParseItem(index);

			int IFlatBufferDeserializedVector.OffsetOf(int index)
			{
				VectorUtilities.CheckIndex(index, this.Count);
				return this.offset + (index << 2);
			}
		}
		
		/// <summary>
		/// Parses an entry the first time its index is read and keeps the reader, so later reads of
		/// that index return the same object; storage is a jagged array of 32-slot rows rented from
		/// ArrayPool and created on demand.
		/// </summary>
		[DebuggerDisplay("Progressive [ MapEntry ], Count = {Count}")]
		internal sealed class GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Progressive<TInputBuffer> : IList<TTable>, IReadOnlyList<TTable>, IFlatBufferDeserializedVector, IPoolableObject where TInputBuffer : global::FlatSharp.IInputBuffer
		{
			/// <summary>
			/// Row width: index / 32 picks the row and index % 32 picks the column.
			/// </summary>
			private const uint ChunkSize = 32;
			private int offset;
			private int count;
			private TInputBuffer buffer;
			
			private global::FlatSharp.Internal.TableFieldContext fieldContext;
			private short remainingDepth;
			/// <summary>
			/// Outer array of rows; a null row or a null slot means that entry has not been parsed
			/// yet.
			/// </summary>
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>[][] items;
			private int inUse = 1;
			
			private GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Progressive(){}
			
			public static GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Progressive<TInputBuffer> GetOrCreate(
				TInputBuffer memory,
				int offset,
				short remainingDepth,
				global::FlatSharp.Internal.TableFieldContext fieldContext)
			{
				if (!global::FlatSharp.ObjectPool.TryGet(out GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Progressive<TInputBuffer>? vector))
				{
					vector = new GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_Progressive<TInputBuffer>();
				}
				
				vector.count = (int)memory.ReadUInt(offset);
				vector.offset = offset + 4;
				vector.buffer = memory;
				vector.fieldContext = fieldContext;
				vector.remainingDepth = remainingDepth;
				
				// One more row than count / 32, so 64 entries rent space for 3 rows and an empty
				// vector still gets 1; Rent may return a longer array, and only the rows that
				// indexes reach are used.
				int rows = (int)(vector.count / ChunkSize) + 1;
				vector.items = System.Buffers.ArrayPool<TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>[]>.Shared.Rent(rows);
				vector.inUse = 1;
				
				return vector;
			}
			
            public TTable this[int index]
			{
				get => ProgressiveGet(index);
				
				set => ProgressiveSet(index, value);
			}
			
			public int Count => this.count;

			public global::FlatSharp.FlatBufferDeserializationOption DeserializationOption => global::FlatSharp.FlatBufferDeserializationOption.Progressive;

			public void ReturnToPool(bool force = false)
			{
				if (FlatSharp.Internal.ObjectPoolDisposalState.ShouldReturnToPool(this.DeserializationOption, force) &&
				    System.Threading.Interlocked.Exchange(ref inUse, 0) == 1)
				{
					count = -1;
                    offset = -1;
                    buffer = default(TInputBuffer);
                    fieldContext = null;
                    remainingDepth = -1;

					// The outer array is detached first, so this instance no longer references it
					// once it and its rows go back to ArrayPool.
					var items = this.items;
					this.items = null;
					
					if (items != null)
					{
						for (int i = 0; i < items.Length; ++i)
                        {
							var row = items[i];
							if (row != null)
							{
								// Rows are cleared on return so that cached readers are not kept
								// alive in the pool, and a later renter sees null slots, which
								// ProgressiveGet treats as not yet parsed.
								System.Buffers.ArrayPool<TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>>.Shared.Return(row, clearArray: true);
								items[i] = null;
							}
                        }

						// The loop above set every slot of the outer array to null, which is why
						// it can be returned without clearing.
						System.Buffers.ArrayPool<TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>[]>.Shared.Return(items, clearArray: false);
						// This call sits inside the null check, so the instance goes back to
						// ObjectPool only when an items array was present.
						global::FlatSharp.ObjectPool.Return(this);
					}
				}
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private static void GetAddress(uint index, out uint rowIndex, out uint colIndex)
			{
				// For example, index 70 gives row 2 and column 6.
				rowIndex = index / ChunkSize;
				colIndex = index % ChunkSize;
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>[] GetOrCreateRow(TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>[][] items, uint rowIndex)
            {
				// Fast path when the row already exists; creating a row is kept in a separate
				// NoInlining method so this path stays small when inlined.
				return items[rowIndex] ?? CreateRow(items, rowIndex);
            }

			[MethodImpl(MethodImplOptions.NoInlining)]
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>[] CreateRow(TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>[][] items, uint rowIndex)
            {
				// Rent may return more than 32 slots, but column indexes only go up to 31.
				var row = System.Buffers.ArrayPool<TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer>>.Shared.Rent((int)ChunkSize);
				items[rowIndex] = row;
				return row;
            }
			
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer> ProgressiveGet(int index)
			{
				VectorUtilities.CheckIndex(index, this.count);
				
				GetAddress((uint)index, out uint rowIndex, out uint colIndex);
				// The row is created even for a read, so the parsed entry has a slot to be cached
				// in.
				var row = this.GetOrCreateRow(this.items, rowIndex);
                var item = row[colIndex];
				// A null slot means the entry is not parsed yet; the result is stored so the next
				// get of this index skips parsing.
				if (item == null)
				{
					item = this.UnsafeParseItem(index);
					row[colIndex] = item;
				}
				
				return item;
			}
			
			private void ProgressiveSet(int index, TTable value)
            {
				this.InlineProgressiveSet(index, value);
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private void InlineProgressiveSet(int index, TTable value)
			{
				// The index is checked first and the write is then refused, as in the Lazy setter.
				global::FlatSharp.Internal.VectorUtilities.CheckIndex(index, this.count);
				
				UnsafeWriteThrough(index, value);
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer> UnsafeParseItem(int index)
			{
				// Same index * 4 slot math as the Lazy vector; this method does no caching itself,
				// which happens only in ProgressiveGet.
				int itemOffset = this.offset + (index << 2);
				return UnsafeParseFromOffset(itemOffset);
			}

			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private TableHelpers.tableReader_c8887f2161f14d9b8abf8babdc896d95_Progressive<TInputBuffer> UnsafeParseFromOffset(int offset)
			{
				return TableHelpers.Parse_Progressive(this.buffer, offset, this.remainingDepth);
			}
			
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private void UnsafeWriteThrough(int index, TTable value)
			{
				global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			}
			
			public bool Contains(TTable item) => global::FlatSharp.Internal.VectorsCommon.Contains<TTable>(this, item);

			public int IndexOf(TTable item) => global::FlatSharp.Internal.VectorsCommon.IndexOf<TTable>(this , item);

			public void CopyTo(TTable[] array, int arrayIndex) => global::FlatSharp.Internal.VectorsCommon.CopyTo<TTable>(this , array, arrayIndex);

			public IEnumerator<TTable> GetEnumerator() => global::FlatSharp.Internal.VectorsCommon.GetEnumerator<TTable>(this);

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();

			public bool IsReadOnly => true;
			public void Add(TTable item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public void Clear() => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public void Insert(int index, TTable item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public void RemoveAt(int index) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector();
			public bool Remove(TTable item) => global::FlatSharp.Internal.FSThrow.NotMutable_DeserializedVector<bool>();

			IInputBuffer IFlatBufferDeserializedVector.InputBuffer => this.buffer;

			int IFlatBufferDeserializedVector.ItemSize => 4;

			int IFlatBufferDeserializedVector.OffsetBase => this.offset;

			object IFlatBufferDeserializedVector.ItemAt(int index) => this.ProgressiveGet(index);

			int IFlatBufferDeserializedVector.OffsetOf(int index)
			{
				VectorUtilities.CheckIndex(index, this.Count);
				return this.offset + (index << 2);
			}
		}
		
		/// <summary>
		/// Parses every entry up front into a List and then behaves as an ordinary editable list;
		/// it keeps no buffer reference and does not implement IFlatBufferDeserializedVector.
		/// </summary>
		[DebuggerDisplay("GreedyMutable [ MapEntry ], Count = {Count}")]
		internal sealed class GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_GreedyMutable<TInputBuffer> : IList<TTable>, IReadOnlyList<TTable>, IPoolableObject where TInputBuffer : global::FlatSharp.IInputBuffer
		{
			private global::FlatSharp.Internal.TableFieldContext fieldContext;
			/// <summary>
			/// The field is readonly, so a pooled instance keeps its List; ReturnToPool clears it
			/// and GetOrCreate refills it.
			/// </summary>
			private readonly List<TTable> list;
			private int inUse = 1;
			
			/// <summary>
			/// Capacity is sized for the vector this instance is first created for; a reused
			/// instance keeps whatever capacity its list has grown to.
			/// </summary>
			private GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_GreedyMutable(int count) => this.list = new List<TTable>(count);

			public static GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_GreedyMutable<TInputBuffer> GetOrCreate(
				TInputBuffer buffer,
				int offset,
				short remainingDepth,
				global::FlatSharp.Internal.TableFieldContext fieldContext)
			{
				// The count is read and skipped before the pool lookup because a new instance
				// needs it for its capacity.
				int count = (int)buffer.ReadUInt(offset);
				offset += 4;
				
				if (!global::FlatSharp.ObjectPool.TryGet(out GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_GreedyMutable<TInputBuffer>? vector))
				{
					vector = new GeneratedVector_0e28172406c96d527bb4f0bce4dace7f_GreedyMutable<TInputBuffer>(count);
				}
				
				var list = vector.list;
				
				// Slots are 4 bytes apart, so offset advances by 4 per entry and
				// Parse_GreedyMutable is handed the current slot's position.
				for (int i = 0; i < count; ++i)
				{
					TTable value = TableHelpers.Parse_GreedyMutable(buffer, offset, remainingDepth);
					list.Add(value);
					offset += 4;
				}
				
				vector.fieldContext = fieldContext;
				
				vector.inUse = 1;
				
				return vector;
			}

			public void ReturnToPool(bool force)
			{
				// Acts only when force is true, whatever DeserializationOption reports; the
				// exchange lets a single caller clear and pool the instance.
				if (force && System.Threading.Interlocked.Exchange(ref inUse, 0) != 0)
				{
					this.list.Clear();
					global::FlatSharp.ObjectPool.Return(this);
				}
			}
			
            /// <summary>
            /// Indexing goes straight to the List, so an out-of-range index gets the List's own
            /// ArgumentOutOfRangeException rather than the VectorUtilities check the other two
            /// types use.
            /// </summary>
            public TTable this[int index]
			{
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				get => GetItem(index);
				[MethodImpl(MethodImplOptions.AggressiveInlining)]
				set => SetItem(index, value);
			}
			public int Count => this.list.Count;
			public bool IsReadOnly => false;

			public FlatBufferDeserializationOption DeserializationOption => FlatBufferDeserializationOption.GreedyMutable;

			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private TTable GetItem(int index) => this.list[index];

			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			private void SetItem(int index, TTable value) => this.list[index] = value;
			
			/// <summary>
			/// These edits change only this List; nothing is written back to the buffer the entries
			/// were parsed from.
			/// </summary>
			public void Add(TTable item) => this.list.Add(item);
			public void Clear() => this.list.Clear();
			public void Insert(int index , TTable item ) => this.list.Insert(index, item);
			public void RemoveAt(int index ) => this.list.RemoveAt(index);
			public bool Remove(TTable item) => this.list.Remove(item);
			/// <summary>
			/// Contains, IndexOf, CopyTo and enumeration pass this vector to the shared
			/// VectorsCommon routines, as the other two types do.
			/// </summary>
			public bool Contains(TTable item) => global::FlatSharp.Internal.VectorsCommon.Contains<TTable>(this, item);
			public int IndexOf(TTable item) => global::FlatSharp.Internal.VectorsCommon.IndexOf<TTable>(this , item);
			public void CopyTo(TTable[] array, int arrayIndex) => global::FlatSharp.Internal.VectorsCommon.CopyTo<TTable>(this , array, arrayIndex);
			public IEnumerator<TTable> GetEnumerator() => global::FlatSharp.Internal.VectorsCommon.GetEnumerator<TTable>(this);
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
		}
		
	}
}
