/*
 * Adapts the string_multimap schema, whose entries hold a list of strings, to the string-keyed map
 * tests. It adds a test that a values vector returned to its pool is handed back by the next
 * parse.
 */
using FlatSharp;
using branetor.string_multimap;

namespace BraneTor.Schemas.Tests;

public class StringMultimapTests : StringKeyedMapTests<Map, MapEntry>
{
    protected override ISerializer<Map> Serializer => Map.Serializer;

    protected override Map NewMap(IList<MapEntry>? entries) => new() { Entries = entries! };

    protected override Map Copy(Map source) => new(source);

    protected override IList<MapEntry>? EntriesOf(Map map) => map.Entries;

    protected override void SetEntries(Map map, IList<MapEntry>? entries) => map.Entries = entries!;

    /// <summary>
    /// Values.Strings gives a null, empty, two-item or forty-item list by i % 4.
    /// </summary>
    protected override MapEntry NewEntry(int i) => new() { Id = this.KeyOf(i), Values = Values.Strings(i)! };

    protected override void Edit(MapEntry entry) => entry.Values.Add("added");

    protected override void SetKey(MapEntry entry, string key) => entry.Id = key;

    protected override string KeyOfEntry(MapEntry entry) => entry.Id;

    protected override void AssertSameEntry(MapEntry expected, MapEntry actual)
    {
        Assert.Equal(expected.Id, actual.Id);
        // Checking null first keeps an absent list from counting as equal to an empty one.
        if (expected.Values is null)
        {
            Assert.Null(actual.Values);
            return;
        }

        // Comparing counts first means the loop never indexes past the end of the actual list.
        Assert.Equal(expected.Values.Count, actual.Values.Count);
        for (int i = 0; i < expected.Values.Count; i++)
        {
            Assert.Equal(expected.Values[i], actual.Values[i]);
        }
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void ValuesVectorReturnedToPoolIsReusedForTheNextParse(FlatBufferDeserializationOption mode)
    {
        var first = this.Parse(this.Write(this.NewMap(this.NewEntries(4))), mode).Entries[3].Values;
        _ = first.ToList(); // fills every cached row of a Progressive vector
        ((IPoolableObject)first).ReturnToPool(force: true);

        // This parse has a single, smaller entry, so Assert.Same shows the pooled vector was
        // reused, and the next check shows it holds only the new entry's strings, not rows cached
        // from the first parse.
        var second = this.Parse(this.Write(this.NewMap(this.NewEntries(1, first: 2))), mode).Entries[0].Values;

        Assert.Same(first, second);
        Assert.Equal(Values.Strings(2), second);
    }
}
