/*
 * Checks that a profile value set while the main window is open is saved when it closes and read
 * back by ReadXML, but is not loaded once the saved configVersion differs.
 */
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PayloadManagerX.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProfileSetBeforeTheMainWindowClosesLoadsBackAndOtherVersionsAreDiscarded()
        {
            Definitions profile = Definitions.Instance;
            // Deleting the file first means the later Exists check proves that closing wrote it.
            File.Delete(profile.configFile);

            MainDialog main = Ui.ShowMain();
            profile.JumperAvatarColorID = 3;
            main.Close();
            Assert.True(File.Exists(profile.configFile));

            // Cleared first, so the 3 asserted next can only come from the file.
            profile.JumperAvatarColorID = 0;
            profile.ReadXML();
            Assert.Equal(3, profile.JumperAvatarColorID);

            // Swaps the stored version for 1, so the file no longer matches
            // Definitions.configVersion.
            File.WriteAllText(profile.configFile, File.ReadAllText(profile.configFile)
                .Replace("<configVersion>" + Definitions.configVersion + "<", "<configVersion>1<"));
            profile.ReadXML();
            Assert.Equal(0, profile.JumperAvatarColorID);
        }
    }
}
