/*
 * Checks that GetString turns a stored backslash-n into a real line break and returns an unknown
 * key unchanged.
 */
using Xunit;

namespace MercuryUI.Tests
{
    public class LocalizedStringsManagerTests
    {
        [Fact]
        public void AStoredBackslashNComesBackAsALineBreak()
        {
            string text = LocalizedStringsManager.GetString("InvalidSN");

            Assert.Contains("\n", text);
            Assert.DoesNotContain("\\n", text);
        }

        [Fact]
        public void AKeyThatIsNotThereComesBackAsItself()
        {
            Assert.Equal("NoSuchKey", LocalizedStringsManager.GetString("NoSuchKey"));
        }
    }
}
