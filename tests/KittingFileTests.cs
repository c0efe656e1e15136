/*
 * Checks the kitting tool's file formats through their real import and export paths: the 90-column
 * common-settings CSV, the individual-settings CSV, the maintenance.ini handed to the maintenance
 * tool, and kitting.ini. Each test writes Shift_JIS input into its own temporary folder and hands
 * the paths to DialogDriver. Bad-file tests first set a known value in GlobalData and check it
 * survives, since a refused import leaves the earlier settings as they were. The instance saves
 * any kitting.ini beside the binaries and puts it back on Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using NrGwKitting;
using Xunit;
using Maintenance = NrGwMaintenance;

namespace NrGw.Tests
{
    [Collection("shared tool state")]
    public class KittingFileTests : IDisposable
    {
        private static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// A fresh folder per test instance, removed with its contents on Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "nrgw-files-" + Guid.NewGuid().ToString("N"));
        private readonly string kittingIni = AppDomain.CurrentDomain.BaseDirectory + "kitting.ini";
        /// <summary>
        /// Null when no kitting.ini existed, in which case Dispose deletes the one the tests wrote.
        /// </summary>
        private readonly string shippedKittingIni;

        // One common-settings row: 90 columns in CommonSettingFile's order.
        internal const string COMMON_ROW = "4G/5G(EN-DC)/5G,apn.example,chap,apnuser,Apn.pass1,ipv4,1000,20,300,700,1,2,3,4,0,"
            + "-80,-8,-90,-10,-100,-12,-110,-14,-75,-7,-85,-9,-95,-11,-105,-13,"
            + "127.0.0.10,255.255.255.0,127.0.0.1,user01,User#5678,kit01,Kitting#1,off,3600,127.0.0.100,127.0.0.200,on,15,cone,on,"
            + "127.0.0.21,tcp,8080,127.0.0.22,udp,5060,,,,,,,,,,,,,,,,,,,,,,,,,"
            + "50022,on,https://acs.example/cwmp,acsuser,Acs#pass1,cert.pem,on,600,8443,2222,sftpuser,Sftp#pw1,127.0.0.1,fw.bin";

        public KittingFileTests()
        {
            Directory.CreateDirectory(dir);
            // The path is built as KittingSettingFile builds it.
            shippedKittingIni = File.Exists(kittingIni) ? File.ReadAllText(kittingIni) : null;
        }

        public void Dispose()
        {
            if (shippedKittingIni == null)
            {
                File.Delete(kittingIni);
            }
            else
            {
                File.WriteAllText(kittingIni, shippedKittingIni);
            }
            Directory.Delete(dir, true);
        }

        private string WriteCsv(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            // Lines are joined with CRLF and written in Shift_JIS with no trailing line break.
            File.WriteAllText(path, string.Join("\r\n", lines), Sjis);
            return path;
        }

        private static string ReadRow(string path)
        {
            return File.ReadAllLines(path, Sjis)[1];
        }

        [Fact]
        public void CommonSettingFile_ImportThenExportGivesTheRowBackWithoutPasswords()
        {
            string input = WriteCsv("common.csv", "header", COMMON_ROW);
            string output = Path.Combine(dir, "out.csv");
            var file = new CommonSettingFile();
            // The input path is given first and the output path second, matching the import that
            // runs before the export.
            using (var dialogs = new DialogDriver(input, output))
            {
                Assert.Equal(CommonSettingFile.Error.NONE, file.Fileimport());
                Assert.Equal("kit01", GlobalData.commonSettingData.adminUser);
                Assert.Equal(50022, GlobalData.commonSettingData.sshPortNum);
                // Port mappings take three columns each from column 46 on, so the second mapping's
                // protocol is column 50, udp.
                Assert.Equal("udp", GlobalData.portMappingData[1].portMapProtocol);
                file.FileExport();
                Assert.Equal(1, dialogs.MessageBoxes);
            }
            // Columns 4, 35, 37, 80 and 87 hold the APN, normal user, admin, ACS and SFTP
            // passwords (Apn.pass1, User#5678, Kitting#1, Acs#pass1, Sftp#pw1), which the export
            // writes empty; every other column comes back unchanged.
            string expected = string.Join(",", COMMON_ROW.Split(',').Select((v, i) => new[] { 4, 35, 37, 80, 87 }.Contains(i) ? "" : v));
            Assert.Equal(expected, ReadRow(output));
        }

        [Theory]
        [InlineData(0, "3G", (int)CommonSettingFile.Error.RAT)]
        [InlineData(37, "Admin1234", (int)CommonSettingFile.Error.ADMINPASS)]
        [InlineData(36, "admin", (int)CommonSettingFile.Error.ADMINUSER)]
        [InlineData(15, "-120", (int)CommonSettingFile.Error.LTERSRP)]
        [InlineData(40, "127.0.0.250", (int)CommonSettingFile.Error.DHCPIP)]
        [InlineData(47, "sctp", (int)CommonSettingFile.Error.PORTMAPPROTOCOL)]
        [InlineData(89, "fw,bin", (int)CommonSettingFile.Error.CSV)]
        public void CommonSettingFile_RefusesABadRowAndKeepsTheSettings(int column, string value, int error)
        {
            // A value the bad file would overwrite; it must still read 4G afterwards.
            GlobalData.commonSettingData.rat = "4G";
            string[] row = COMMON_ROW.Split(',');
            row[column] = value;
            string input = WriteCsv("bad.csv", "header", string.Join(",", row));
            using (new DialogDriver(input))
            {
                Assert.Equal((CommonSettingFile.Error)error, new CommonSettingFile().Fileimport());
            }
            Assert.Equal("4G", GlobalData.commonSettingData.rat);
        }

        [Fact]
        public void IndividualSettingFile_ExportThenImportRoundTrip()
        {
            // The export is given a full set of 100 rows with only the first two filled.
            var rows = Enumerable.Range(0, 100).Select(i => new IndividualSettingData()).ToArray();
            rows[0] = new IndividualSettingData { check = true, systeminfo = "unit1", basename = "拠点", group = "grp1", package = "pkg", machine = "機器1", host = "host1", macaddress = "0011AABBCCDD" };
            rows[1] = new IndividualSettingData { check = false, systeminfo = "unit2", group = "grp2", host = "host2" };
            string path = Path.Combine(dir, "individual.csv");
            var file = new IndividualSettingFile();
            // The same path answers both the export and the import, so the import reads back
            // exactly what was written.
            using (new DialogDriver(path, path))
            {
                file.FileExport(rows);
                Assert.Equal(IndividualSettingFile.Error.NONE, file.FileImport());
            }
            IndividualSettingData first = GlobalData.individualSettingData[0];
            Assert.True(first.check);
            Assert.Equal(new[] { "unit1", "拠点", "grp1", "pkg", "機器1", "host1", "0011AABBCCDD" },
                new[] { first.systeminfo, first.basename, first.group, first.package, first.machine, first.host, first.macaddress });
            Assert.False(GlobalData.individualSettingData[1].check);
            Assert.Equal("host2", GlobalData.individualSettingData[1].host);
            // A MAC in an imported row switches MAC-address mode on; it is reset here for the
            // shared collection.
            Assert.True(GlobalData.macAddressMode);
            GlobalData.macAddressMode = false;
        }

        /// <summary>
        /// Each bad row breaks one column: a check mark that is not a valid flag, a space in the
        /// system info, a symbol in the base name, group or host, and a row without its trailing
        /// comma, which has seven columns instead of eight.
        /// </summary>
        [Theory]
        [InlineData("x,unit1,,grp1,,,host1,", (int)IndividualSettingFile.Error.CHECK)]
        [InlineData("1,unit 1,,grp1,,,host1,", (int)IndividualSettingFile.Error.SYSTEMINFO)]
        [InlineData("1,unit1,拠点!,grp1,,,host1,", (int)IndividualSettingFile.Error.BASENAME)]
        [InlineData("1,unit1,,grp/1,,,host1,", (int)IndividualSettingFile.Error.GROUP)]
        [InlineData("1,unit1,,grp1,,,host_1!,", (int)IndividualSettingFile.Error.HOST)]
        [InlineData("1,unit1,,grp1,,,host1", (int)IndividualSettingFile.Error.CSV)]
        public void IndividualSettingFile_RefusesABadRowAndKeepsTheSettings(string row, int error)
        {
            GlobalData.individualSettingData[0].host = "kept";
            // The bad row follows a valid one, so the test shows that one bad row rejects the
            // whole file, row 0 included.
            string input = WriteCsv("bad.csv", "header", "1,ok,,grp,,,host,", row);
            using (new DialogDriver(input))
            {
                Assert.Equal((IndividualSettingFile.Error)error, new IndividualSettingFile().FileImport());
            }
            Assert.Equal("kept", GlobalData.individualSettingData[0].host);
        }

        [Fact]
        public void OutputMaintenanceIni_IsReadByTheMaintenanceTool()
        {
            GlobalData.commonSettingData.ethIP = "127.0.0.10";
            GlobalData.commonSettingData.adminUser = "kit01";
            GlobalData.commonSettingData.adminPass = "Kitting#1";
            GlobalData.commonSettingData.sshPortNum = 50022;
            // The file is written from this tool's settings and read back with the maintenance
            // tool's own classes, which look for it beside the binaries.
            string written = new MaintenanceSettingFile().WriteMaintenanceIni();
            Assert.Equal(Path.Combine(Const.OUTPUT_PATH, "maintenance.ini"), written);

            string beside = AppDomain.CurrentDomain.BaseDirectory + "maintenance.ini";
            File.Copy(written, beside, true);
            try
            {
                Assert.True(Maintenance.MaintenanceSettingFile.Instance().ReadMaintenanceFile());
            }
            finally
            {
                File.Delete(beside);
                File.Delete(written);
            }
            Assert.Equal("127.0.0.10", Maintenance.GlobalData.ipAddress);
            Assert.Equal("kit01", Maintenance.GlobalData.adminUser);
            Assert.Equal("Kitting#1", Maintenance.GlobalData.adminPass);
            Assert.Equal(3, Maintenance.GlobalData.refleshInterval);
            Assert.Equal(50022, Maintenance.GlobalData.portnum);
        }

        [Fact]
        public void KittingSettingFile_ReadsGoodValuesAndKeepsThemOnABadFile()
        {
            File.WriteAllText(kittingIni, "[Setting]\r\nGwRestartWaitTime=120\r\nIpAddrChangeWaitTime=1\r\n");
            Assert.True(KittingSettingFile.Instance().ReadKittingFile());
            Assert.Equal(120, GlobalData.gwRestartTime);
            Assert.Equal(1, GlobalData.ipChangeTime);

            File.WriteAllText(kittingIni, "[Setting]\r\nGwRestartWaitTime=121\r\nIpAddrChangeWaitTime=5\r\n");
            // 121 for the restart wait and 61 for the address-change wait each make the read fail,
            // and a failed read leaves the earlier 120 and 1 in place.
            Assert.False(KittingSettingFile.Instance().ReadKittingFile());
            File.WriteAllText(kittingIni, "[Setting]\r\nGwRestartWaitTime=5\r\nIpAddrChangeWaitTime=61\r\n");
            Assert.False(KittingSettingFile.Instance().ReadKittingFile());
            Assert.Equal(120, GlobalData.gwRestartTime);
            Assert.Equal(1, GlobalData.ipChangeTime);
        }
    }
}
