/*
 * Checks that GlobalValues.LogDir equals the defining assembly's folder joined to Logs with a
 * backslash.
 */
using System.IO;
using Xunit;

namespace ShowMeTool.Tests
{
    public class GlobalValuesTests
    {
        [Fact]
        public void LogDirIsLogsBesideTheShowMeToolAssembly()
        {
            string assemblyFolder = Path.GetDirectoryName(typeof(GlobalValues).Assembly.Location);
            Assert.Equal(assemblyFolder + "\\Logs", GlobalValues.LogDir);
        }
    }
}
