/*
 * Binds the generic map tests to the hashstring_map schema, whose entries pair a ulong Id with a
 * string Value; the keys are large unsigned numbers, so key lookup is tested above the signed
 * 64-bit range.
 */
using FlatSharp;
using branetor.hashstring_map;

namespace BraneTor.Schemas.Tests;

public class HashStringMapTests : MapTests<Map, MapEntry, ulong>
{
    protected override ISerializer<Map> Serializer => Map.Serializer;

    protected override Map NewMap(IList<MapEntry>? entries) => new() { Entries = entries! };

    protected override Map Copy(Map source) => new(source);

    protected override IList<MapEntry>? EntriesOf(Map map) => map.Entries;

    protected override void SetEntries(Map map, IList<MapEntry>? entries) => map.Entries = entries!;

    /// <summary>The later keys pass 2^63, so they only sort right as unsigned numbers.</summary>
    protected override ulong KeyOf(int i) => (ulong)(i + 1) << 58;

    /// <summary>
    /// 0 lies below KeyOf(0) = 2^58, 3 &lt;&lt; 57 = 1.5 × 2^58 lies between KeyOf(0) and KeyOf(1)
    /// = 2^59, and ulong.MaxValue lies above KeyOf(39) = 40 &lt;&lt; 58.
    /// </summary>
    protected override ulong[] MissingKeys => [0, 3UL << 57, ulong.MaxValue];

    protected override MapEntry NewEntry(int i) => new() { Id = this.KeyOf(i), Value = Values.Text(i)! };

    protected override void Edit(MapEntry entry) => entry.Value += "!";

    protected override void SetKey(MapEntry entry, ulong key) => entry.Id = key;

    protected override void AssertSameEntry(MapEntry expected, MapEntry actual)
    {
        Assert.Equal(expected.Id, actual.Id);
        Assert.Equal(expected.Value, actual.Value);
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void EntryWithoutIdReadsBackAsHashZero(FlatBufferDeserializationOption mode)
    {
        // The entry without an Id must come first: it reads back as 0, which is below KeyOf(0), so
        // the list stays sorted for the search below.
        var map = new Map { Entries = [new MapEntry { Value = "v" }, this.NewEntry(0)] };

        var entries = this.Parse(this.Write(map), mode).Entries;

        Assert.Equal(0UL, entries[0].Id);
        Assert.Equal("v", entries[0].Value);
        Assert.Equal("v", entries.BinarySearchByFlatBufferKey(0UL)?.Value);
    }
}
