/*
 * Calls, through reflection, each public static StringTable method named GetString plus a number,
 * and checks that it caches its result in CachedStrings.
 */
using System.Linq;
using System.Reflection;
using Resources;
using Xunit;

namespace RdrWebServer.Tests
{
    public class StringTableTests
    {
        [Fact]
        public void EachAccessorCachesInItsOwnSlot()
        {
            MethodInfo[] accessors = typeof(StringTable).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.StartsWith("GetString")).ToArray();
            Assert.Equal(78, accessors.Length);
            foreach (MethodInfo accessor in accessors)
            {
                // The digits give the slot: GetString12 must store in CachedStrings[12].
                int slot = int.Parse(accessor.Name.Substring("GetString".Length));
                object first = accessor.Invoke(null, null);
                Assert.Same(first, StringTable.CachedStrings[slot]);
                // A second call must return the same cached object.
                Assert.Same(first, accessor.Invoke(null, null));
            }
        }
    }
}
