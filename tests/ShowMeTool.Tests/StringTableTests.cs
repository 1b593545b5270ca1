/*
 * Checks that the IDS_CLOSE entry of StringTable yields exactly the text Close.
 */
using ShowMeTool.StringTables;
using Xunit;

namespace ShowMeTool.Tests
{
    public class StringTableTests
    {
        [Fact]
        public void CloseTextIsReadFromTheEmbeddedStringTable()
        {
            Assert.Equal("Close", StringTable.IDS_CLOSE);
        }
    }
}
