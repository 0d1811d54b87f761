using Intel.SUR.Config;
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FoldersTests
    {
        [Fact]
        public void AnotherUserProfileIsReplacedByTheRealProfilesLocalAppData()
        {
            string realProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Both variables point away from the real profile, and Folders is expected to put them
            // back.
            Environment.SetEnvironmentVariable("UserProfile", Path.Combine(Path.GetTempPath(), "other-profile"));
            Environment.SetEnvironmentVariable("LocalAppData", Path.Combine(Path.GetTempPath(), "other-appdata"));

            string expected = Path.Combine(realProfile, @"AppData\Local");
            Assert.Equal(expected, Folders.SURLocalAppDatDirStr);
            Assert.Equal(expected, Environment.GetEnvironmentVariable("LocalAppData"));
            Assert.Equal(realProfile, Environment.GetEnvironmentVariable("UserProfile"));
            // The expected path mixes / and \ as Folders joins it.
            Assert.Equal(expected + @"/Intel\SUR/QUEENCREEK\intermediate_data\", Folders.DefaultDataPathStr);
        }
    }
}
