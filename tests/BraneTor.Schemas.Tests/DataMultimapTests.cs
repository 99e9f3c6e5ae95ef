/*
 * Binds the string-keyed map tests to the data_multimap schema, where each string Id holds a
 * vector of MapEntryData blobs. Entries cycle through a null, an empty, a three-blob and a
 * forty-blob vector, so both null-versus-empty and long nested vectors pass through each parse
 * mode.
 */
using FlatSharp;
using branetor.data_multimap;

namespace BraneTor.Schemas.Tests;

public class DataMultimapTests : StringKeyedMapTests<Map, MapEntry>
{
    protected override ISerializer<Map> Serializer => Map.Serializer;

    protected override Map NewMap(IList<MapEntry>? entries) => new() { Entries = entries! };

    protected override Map Copy(Map source) => new(source);

    protected override IList<MapEntry>? EntriesOf(Map map) => map.Entries;

    protected override void SetEntries(Map map, IList<MapEntry>? entries) => map.Entries = entries!;

    /// <summary>Kind 2 holds one blob of each kind: absent, empty and non-empty.</summary>
    protected override MapEntry NewEntry(int i) => new()
    {
        Id = this.KeyOf(i),
        Values = (i % 4) switch
        {
            0 => null!,
            1 => new List<MapEntryData>(),
            2 => new List<MapEntryData> { new() { Data = Values.Bytes(0) }, new() { Data = Values.Bytes(1) }, new() { Data = Values.Bytes(i) } },
            _ => Enumerable.Range(0, 40).Select(k => new MapEntryData { Data = Values.Bytes(k) }).ToList(),
        },
    };

    /// <summary>
    /// Index 2 is the third blob of a kind-2 entry, Values.Bytes(i); flipping the bits of its first
    /// byte changes the entry without changing the vector's count.
    /// </summary>
    protected override void Edit(MapEntry entry) => entry.Values[2].Data!.Value.Span[0] ^= 0xFF;

    protected override void SetKey(MapEntry entry, string key) => entry.Id = key;

    protected override string KeyOfEntry(MapEntry entry) => entry.Id;

    protected override void AssertSameEntry(MapEntry expected, MapEntry actual)
    {
        Assert.Equal(expected.Id, actual.Id);
        // A kind-0 entry wrote no vector, so it must read back as null and not as an empty list.
        if (expected.Values is null)
        {
            Assert.Null(actual.Values);
            return;
        }

        Assert.Equal(expected.Values.Count, actual.Values.Count);
        for (int i = 0; i < expected.Values.Count; i++)
        {
            Values.AssertBytes(expected.Values[i].Data, actual.Values[i].Data);
        }
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void ValuesVectorReturnedToPoolIsReusedForTheNextParse(FlatBufferDeserializationOption mode)
    {
        // Entry 3 is kind 3, so this inner vector holds forty blobs; the forced return below lets
        // even a GreedyMutable vector into the pool.
        var first = this.Parse(this.Write(this.NewMap(this.NewEntries(4))), mode).Entries[3].Values;
        _ = first.ToList(); // fills every cached row of a Progressive vector
        ((IPoolableObject)first).ReturnToPool(force: true);

        // The second map has one entry, entry 2, with three blobs; the reused vector must drop the
        // forty rows it held before.
        var second = this.Parse(this.Write(this.NewMap(this.NewEntries(1, first: 2))), mode).Entries[0].Values;

        Assert.Same(first, second);
        this.AssertSameEntry(this.NewEntry(2), new MapEntry { Id = this.KeyOf(2), Values = second });
    }
}
