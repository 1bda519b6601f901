/*
 * Checks IniFileOperation.ReadString, first on a temporary file and then on the config.ini beside
 * the test program. The assembly attribute makes the tests run one at a time. Every database test
 * empties the same tables through TestDb.Reset.
 */
using System.IO;
using ConfigureTools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigureTools.Tests
{
    public class IniFileOperationTests
    {
        [Fact]
        public void ReadString_GivesValueOrDefault()
        {
            string path = Path.GetTempFileName();
            // Spaces around section names, keys and values are trimmed. A same-named key in
            // another section is not read.
            File.WriteAllLines(path, new[] { "[Other]", "Connect=wrong", "", " [ Connect ] ", " Connect = Host=a;Port=1 ", "Name=b" });
            IniFileOperation ini = new IniFileOperation(path);

            Assert.Equal("Host=a;Port=1", ini.ReadString("Connect", "Connect", ""));
            Assert.Equal("b", ini.ReadString("Connect", "Name", ""));
            Assert.Equal("d", ini.ReadString("Connect", "Missing", "d"));
            Assert.Equal("d", ini.ReadString("Missing", "Connect", "d"));
            // A missing file gives the default, just as a missing key or section does.
            Assert.Equal("d", new IniFileOperation(path + ".none").ReadString("Connect", "Connect", "d"));
            File.Delete(path);
        }

        [Fact]
        public void ReadString_FindsConfigBesideTheProgram()
        {
            IniFileOperation ini = new IniFileOperation(System.AppDomain.CurrentDomain.BaseDirectory + @"\config.ini");
            Assert.Contains("Database=scada", ini.ReadString("Connect", "Connect", ""));
        }
    }
}
