using System.IO;
using System.Windows.Forms;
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
            File.Delete(profile.configFile);

            MainDialog main = new MainDialog();
            main.Show();
            profile.ChuteColorID = 2;
            main.Close();
            Assert.True(File.Exists(profile.configFile));

            profile.ChuteColorID = 0;
            profile.ReadXML();
            Assert.Equal(2, profile.ChuteColorID);

            File.WriteAllText(profile.configFile, File.ReadAllText(profile.configFile)
                .Replace("<configVersion>" + Definitions.configVersion + "<", "<configVersion>1<"));
            profile.ReadXML();
            Assert.Equal(0, profile.ChuteColorID);
        }
    }
}
