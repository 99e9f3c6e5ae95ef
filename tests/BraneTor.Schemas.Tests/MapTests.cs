/*
 * Shared round-trip tests for the generated map types: each derived class supplies its schema's
 * serializer and small hooks to build, copy, read, edit and compare maps and entries, and these
 * tests write a map to bytes and parse it back in each deserialization mode. They check that
 * contents survive, that null and empty entry lists stay distinct, that GreedyMutable results and
 * copies can be edited and rewritten, that Lazy and Progressive results refuse changes, that key
 * lookup works on the parsed list, and that parsed vectors go back to and come out of the object
 * pool.
 */
using FlatSharp;
using FlatSharp.Internal;

namespace BraneTor.Schemas.Tests;

/// <summary>
/// The jobs every Map type has, run through its own Map.Serializer. Entry i carries a key that
/// sorts in i order and a value of kind i % 4: 0 absent, 1 empty, 2 small, 3 large (over 32 items
/// where the value is a list).
/// </summary>
public abstract class MapTests<TMap, TEntry, TKey>
    where TMap : class
    where TEntry : class, ISortableTable<TKey>
    where TKey : notnull
{
    /// <summary>
    /// Forty entries give ten of each of the four value kinds.
    /// </summary>
    protected const int Count = 40;

    public static TheoryData<FlatBufferDeserializationOption> AllModes => new()
    {
        FlatBufferDeserializationOption.Lazy,
        FlatBufferDeserializationOption.Progressive,
        FlatBufferDeserializationOption.GreedyMutable,
    };

    /// <summary>
    /// Only the modes whose results are read-only.
    /// </summary>
    public static TheoryData<FlatBufferDeserializationOption> ReadOnlyModes => new()
    {
        FlatBufferDeserializationOption.Lazy,
        FlatBufferDeserializationOption.Progressive,
    };

    protected abstract ISerializer<TMap> Serializer { get; }

    protected abstract TMap NewMap(IList<TEntry>? entries);

    protected abstract TMap Copy(TMap source);

    protected abstract IList<TEntry>? EntriesOf(TMap map);

    protected abstract void SetEntries(TMap map, IList<TEntry>? entries);

    protected abstract TKey KeyOf(int i);

    /// <summary>Keys that no entry has: before the first, between two, after the last.</summary>
    protected abstract TKey[] MissingKeys { get; }

    protected abstract TEntry NewEntry(int i);

    /// <summary>Changes the deepest mutable part of an entry of kind 2 (a string, a list, bytes).</summary>
    protected abstract void Edit(TEntry entry);

    protected abstract void SetKey(TEntry entry, TKey key);

    protected abstract void AssertSameEntry(TEntry expected, TEntry actual);

    protected List<TEntry> NewEntries(int count, int first = 0)
        => Enumerable.Range(first, count).Select(this.NewEntry).ToList();

    /// <summary>
    /// GetMaxSize is only an upper bound, so the buffer is sized by it and then trimmed to the
    /// count that Write returns, leaving exactly the written bytes.
    /// </summary>
    protected byte[] Write(TMap map)
    {
        var buffer = new byte[this.Serializer.GetMaxSize(map)];
        int written = this.Serializer.Write(buffer, map);
        return buffer.AsSpan(0, written).ToArray();
    }

    protected TMap Parse(byte[] bytes, FlatBufferDeserializationOption mode)
        => this.Serializer.Parse(bytes, mode);

    /// <summary>
    /// Entries are compared position by position, so the parsed list must keep the written order.
    /// </summary>
    protected void AssertEntries(IReadOnlyList<TEntry> expected, IList<TEntry>? actual)
    {
        Assert.NotNull(actual);
        Assert.Equal(expected.Count, actual.Count);
        for (int i = 0; i < expected.Count; i++)
        {
            this.AssertSameEntry(expected[i], actual[i]);
        }
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void WrittenMapParsesBackWithEveryField(FlatBufferDeserializationOption mode)
    {
        var expected = this.NewEntries(Count);
        TMap parsed = this.Parse(this.Write(this.NewMap(this.NewEntries(Count))), mode);

        this.AssertEntries(expected, EntriesOf(parsed));
        // Progressive caches what it read: a second pass must see the same values.
        this.AssertEntries(expected, EntriesOf(parsed));
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void NullEntriesStayNullAndEmptyEntriesStayEmpty(FlatBufferDeserializationOption mode)
    {
        // The serializer must keep an absent entry vector distinct from an empty one.
        Assert.Null(EntriesOf(this.Parse(this.Write(this.NewMap(null)), mode)));
        Assert.Empty(EntriesOf(this.Parse(this.Write(this.NewMap(new List<TEntry>())), mode))!);
    }

    [Fact]
    public void GreedyMutableResultCanBeEditedAndWrittenAgain()
    {
        TMap parsed = this.Parse(this.Write(this.NewMap(this.NewEntries(Count))), FlatBufferDeserializationOption.GreedyMutable);
        var entries = EntriesOf(parsed)!;
        // After RemoveAt(0) the list holds entries 1 to 39 plus the added entry 40, with keys
        // still ascending, and entries[1] is original entry 2, the kind-2 entry that Edit needs.
        entries.RemoveAt(0);
        entries.Add(this.NewEntry(Count));
        this.Edit(entries[1]);

        // The expected list mirrors that: entries 1 to 40, with expected[1] (entry 2) edited the
        // same way.
        var expected = this.NewEntries(Count, first: 1);
        this.Edit(expected[1]);
        TMap reparsed = this.Parse(this.Write(parsed), FlatBufferDeserializationOption.Lazy);
        this.AssertEntries(expected, EntriesOf(reparsed));

        // Setting the edited parse's entries to null must also write and read back as null.
        SetEntries(parsed, null);
        Assert.Null(EntriesOf(this.Parse(this.Write(parsed), FlatBufferDeserializationOption.Lazy)));
    }

    [Fact]
    public void CopyIsDeep()
    {
        TMap source = this.Parse(this.Write(this.NewMap(this.NewEntries(Count))), FlatBufferDeserializationOption.GreedyMutable);
        TMap copy = this.Copy(source);

        // Entry 2 is the first kind-2 entry; editing it and removing entry 0 in the copy must
        // leave the source's forty entries untouched.
        this.Edit(EntriesOf(copy)![2]);
        EntriesOf(copy)!.RemoveAt(0);

        this.AssertEntries(this.NewEntries(Count), EntriesOf(source));
        Assert.Equal(Count - 1, EntriesOf(copy)!.Count);
        Assert.Null(EntriesOf(this.Copy(this.NewMap(null))));
    }

    [Fact]
    public void CopyOfReadOnlyParseIsMutable()
    {
        // Lazy results reject changes, so the edits below succeed only if Copy builds mutable
        // objects.
        TMap source = this.Parse(this.Write(this.NewMap(this.NewEntries(Count))), FlatBufferDeserializationOption.Lazy);
        TMap copy = this.Copy(source);

        this.Edit(EntriesOf(copy)![2]);
        EntriesOf(copy)!.Add(this.NewEntry(Count));

        var expected = this.NewEntries(Count + 1);
        this.Edit(expected[2]);
        this.AssertEntries(expected, EntriesOf(copy));
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void KeyLookupFindsEachEntryOfASortedList(FlatBufferDeserializationOption mode)
    {
        var entries = EntriesOf(this.Parse(this.Write(this.NewMap(this.NewEntries(Count))), mode))!;

        for (int i = 0; i < Count; i++)
        {
            TEntry? found = entries.BinarySearchByFlatBufferKey(KeyOf(i));
            Assert.NotNull(found);
            this.AssertSameEntry(this.NewEntry(i), found);
        }

        // Each missing key ends the search between two neighbours or past an end, and must give
        // null rather than a nearby entry.
        foreach (TKey missing in this.MissingKeys)
        {
            Assert.Null(entries.BinarySearchByFlatBufferKey(missing));
        }

        // On an empty list high starts at -1, so the search loop never runs and null comes back.
        Assert.Null(new List<TEntry>().BinarySearchByFlatBufferKey(KeyOf(0)));
    }

    [Theory]
    [MemberData(nameof(ReadOnlyModes))]
    public void ReadOnlyVectorReturnedToPoolIsReusedForTheNextParse(FlatBufferDeserializationOption mode)
    {
        // Returned without force, which for Lazy and Progressive vectors is enough to pool them.
        var first = EntriesOf(this.Parse(this.Write(this.NewMap(this.NewEntries(Count))), mode))!;
        _ = first.ToList(); // fills every cached row of a Progressive vector
        ((IPoolableObject)first).ReturnToPool();

        // A different buffer holding entries 5 to 7; the reused vector must show these and not the
        // forty rows read or cached before.
        var second = EntriesOf(this.Parse(this.Write(this.NewMap(this.NewEntries(3, first: 5))), mode))!;

        Assert.Same(first, second);
        this.AssertEntries(this.NewEntries(3, first: 5), second);
    }

    [Fact]
    public void GreedyMutableVectorGoesToPoolOnlyWhenForced()
    {
        byte[] bytes = this.Write(this.NewMap(this.NewEntries(Count)));
        var first = EntriesOf(this.Parse(bytes, FlatBufferDeserializationOption.GreedyMutable))!;

        ((IPoolableObject)first).ReturnToPool();
        // An unforced return must not pool a GreedyMutable vector, so this parse builds a new one
        // and the first keeps its data.
        var second = EntriesOf(this.Parse(bytes, FlatBufferDeserializationOption.GreedyMutable))!;
        Assert.NotSame(first, second);
        this.AssertEntries(this.NewEntries(Count), first);

        ((IPoolableObject)second).ReturnToPool(force: true);
        // After the forced return, the next GreedyMutable parse takes the pooled vector and
        // refills it with the three new entries.
        var third = EntriesOf(this.Parse(this.Write(this.NewMap(this.NewEntries(3))), FlatBufferDeserializationOption.GreedyMutable))!;
        Assert.Same(second, third);
        this.AssertEntries(this.NewEntries(3), third);
    }

    [Theory]
    [MemberData(nameof(ReadOnlyModes))]
    public void ReadOnlyResultRejectsEveryChange(FlatBufferDeserializationOption mode)
    {
        TMap parsed = this.Parse(this.Write(this.NewMap(this.NewEntries(3))), mode);
        var entries = EntriesOf(parsed)!;

        // Each kind of change must throw NotSupportedException, and the data must stay as written.
        Assert.Throws<NotSupportedException>(() => SetEntries(parsed, null));
        Assert.Throws<NotSupportedException>(() => SetKey(entries[0], KeyOf(9)));
        Assert.Throws<NotSupportedException>(() => entries[0] = this.NewEntry(9));
        Assert.Throws<NotSupportedException>(() => entries.Add(this.NewEntry(9)));
        Assert.Throws<NotSupportedException>(() => entries.RemoveAt(0));
        Assert.Throws<NotSupportedException>(() => entries.Clear());
        Assert.True(entries.IsReadOnly);
        this.AssertEntries(this.NewEntries(3), entries);
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void IndexOutsideParsedListThrows(FlatBufferDeserializationOption mode)
    {
        var entries = EntriesOf(this.Parse(this.Write(this.NewMap(this.NewEntries(3))), mode))!;

        // With three entries, 3 is the first index past the end.
        Assert.Throws<ArgumentOutOfRangeException>(() => entries[3]);
        Assert.Throws<ArgumentOutOfRangeException>(() => entries[-1]);
        // On a read-only list the range check must come before the read-only refusal, so an
        // out-of-range set throws ArgumentOutOfRangeException.
        if (entries.IsReadOnly)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => entries[3] = this.NewEntry(0));
        }
    }

    [Fact]
    public void NullEntryIsRefusedOnWrite()
    {
        var entries = this.NewEntries(2);
        // A null in the middle of the entry list must make Write fail; any exception type passes.
        entries.Insert(1, null!);
        Assert.ThrowsAny<Exception>(() => this.Write(this.NewMap(entries)));
    }
}
