/*
 * Uses reflection to check that ResourcesForMusicSynthesis exposes its texts as static non-public
 * string properties, each returning non-empty text. It also spot-checks three of the values.
 */
using System.Linq;
using System.Reflection;
using MusicSynthesis;
using Xunit;

namespace Tests
{
    public class ResourcesForMusicSynthesisTests
    {
        [Fact]
        public void EveryStringPropertyReturnsItsText()
        {
            var properties = typeof(ResourcesForMusicSynthesis)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            // The count is fixed, so adding or removing a string property fails this test until
            // the number changes.
            Assert.Equal(60, properties.Count);
            // The property name is the failure message, which points to the empty entry.
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Dominant Seventh", ResourcesForMusicSynthesis.ChordKind_Dom7);
            Assert.Equal("Perfect Fourth", ResourcesForMusicSynthesis.Chord_Function_Fourth);
            Assert.Equal("sharp", ResourcesForMusicSynthesis.MidiChordDegreeDescription_sharp);
        }
    }
}
