/*
 * Checks that reading maintenance.ini from the app base directory fills GlobalData on success, and
 * that a bad or missing file returns false and keeps the values loaded earlier. Each test writes
 * the file, calls the shared singleton reader and checks the static fields, and Dispose deletes
 * the file.
 */
using System;
using System.IO;
using NrGwMaintenance;
using Xunit;

namespace NrGw.Tests
{
    /// <summary>
    /// Running in this collection keeps these tests apart from others that use the same singleton,
    /// GlobalData and ini file.
    /// </summary>
    [Collection("shared tool state")]
    public class MaintenanceSettingFileTests : IDisposable
    {
        private readonly string iniPath = AppDomain.CurrentDomain.BaseDirectory + "maintenance.ini";

        private const string GOOD = "[Setting]\nIpAddress = 127.0.0.3\nUser = admin\nPassword = Kitting#1\nInterval = 5\nSshPort = 58729\n";

        public void Dispose()
        {
            File.Delete(iniPath);
        }

        [Fact]
        public void ReadMaintenanceFile_GoodFileFillsGlobalData()
        {
            File.WriteAllText(iniPath, GOOD);
            Assert.True(MaintenanceSettingFile.Instance().ReadMaintenanceFile());
            Assert.Equal("127.0.0.3", GlobalData.ipAddress);
            Assert.Equal("admin", GlobalData.adminUser);
            Assert.Equal("Kitting#1", GlobalData.adminPass);
            Assert.Equal(5, GlobalData.refleshInterval);
            Assert.Equal(58729, GlobalData.portnum);
        }

        [Theory]
        [InlineData("Interval = 5", "Interval = 61")]
        [InlineData("Password = Kitting#1", "Password = kitting")]
        [InlineData("Password = Kitting#1", "Password = Admin1234")]
        [InlineData("IpAddress = 127.0.0.3", "IpAddress = 127.0.0.300")]
        [InlineData("SshPort = 58729\n", "")]
        [InlineData("[Setting]", "[Other]")]
        public void ReadMaintenanceFile_BadValueKeepsEarlierValues(string good, string bad)
        {
            File.WriteAllText(iniPath, GOOD);
            Assert.True(MaintenanceSettingFile.Instance().ReadMaintenanceFile());
            File.WriteAllText(iniPath, GOOD.Replace("127.0.0.3", "127.0.0.9").Replace(good.Replace("127.0.0.3", "127.0.0.9"), bad));
            Assert.False(MaintenanceSettingFile.Instance().ReadMaintenanceFile());
            Assert.Equal("127.0.0.3", GlobalData.ipAddress);
            Assert.Equal(5, GlobalData.refleshInterval);

            File.Delete(iniPath);
            // A missing file must also fail without clearing values.
            Assert.False(MaintenanceSettingFile.Instance().ReadMaintenanceFile());
            Assert.Equal("127.0.0.3", GlobalData.ipAddress);
        }
    }
}
