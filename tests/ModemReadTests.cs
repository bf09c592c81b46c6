/*
 * Runs "read from modem" from the configuration list for both dialog types. ModemFile writes a
 * sectioned key=value text file, and Read puts that file's path into the main window's modem port
 * box. Read then stores a configuration named "Офис" through Dialogs.Add, clicks readModemBtn and
 * returns whatever is stored under "Last Saved Config", which is null when nothing was stored.
 * Each test varies one part of the file (password, ZPORT, or IP with DNSGET) and checks how it
 * lands in the read configuration, the log or the storage.
 */
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GSM_NBIoT_Module.Tests
{
    public class ModemReadTests
    {
        /// <summary>A file that plays the modem for the modem stand-in.</summary>
        static string ModemFile(string password = "\"\"", string zport = "ZP12", string ip = "192.168.0.10", string dnsget = "IPV4V6")
        {
            // Every call writes the same path in Ui.WorkDir, so each test reads only the file it
            // just wrote.
            string path = Path.Combine(Ui.WorkDir, "modem.txt");
            // These defaults feed the assertions below: BASEHOST PORT=5000 becomes getPort "5000",
            // DEFAULTSERVER PORT=4060 becomes getListenPort 4060, and the GSM and NBIOT keys fill
            // the base and NB-IoT contexts.
            File.WriteAllLines(path, new[]
            {
                "PASSWORD=" + password,
                "[DEVICE]", "ZPORT=" + zport,
                "[BASEHOST]", "IP=" + ip, "PORT=5000", "DNSGET=" + dnsget,
                "[DEFAULTSERVER]", "PORT=4060",
                "[BASECONTEXT]", "GSMPDP=IPV4V6", "GSMAPN=\"internet\"", "GSMAUTH=CHAP", "GSMLOGIN=\"user\"", "GSMPASSWORD=\"pass\"",
                "NBIOTPDP=IPV4", "NBIOTAPN=\"nb.iot\"", "NBIOTAUTH=PAP", "NBIOTLOGIN=\"nbuser\"", "NBIOTPASSWORD=\"nbpass\""
            });
            return path;
        }

        /// <summary>
        /// Stores a configuration of that type, points the main window at the modem file and presses
        /// "Считать с модема" with that configuration selected.
        /// </summary>
        static ConfigurationFW Read(string type, string modemFile, out Flasher flasher, out ConfigurationFrame frame)
        {
            flasher = new Flasher();
            flasher.Show();
            // The modem port box is given the file path, so the read takes its data from that
            // file.
            Ui.Set(flasher, "modemPortTxtBx", modemFile);
            frame = new ConfigurationFrame();
            frame.Show();
            Dialogs.Add(type, frame, "Офис");
            Ui.Click(frame, "readModemBtn");
            return Ui.Storage.getConfigurationFile("Last Saved Config");
        }

        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void ReadsTheModemConfigurationIntoTheListAndTheMainWindow(string type)
        {
            Ui.Run(() =>
            {
                Flasher flasher;
                ConfigurationFrame frame;
                ConfigurationFW read = Read(type, ModemFile(), out flasher, out frame);

                // The read configuration takes its type from the configuration selected when the
                // button was pressed.
                Assert.Equal(type, read.getConfigurationType());
                Assert.Equal("5000", read.getPort());
                // A dotted IPv4 address gives selector 1; the last theory shows 2 for an IPv6
                // address and 0 for a quoted name.
                Assert.Equal(1, read.getSelector());
                Assert.Equal("192.168.0.10", read.getDomenName());
                Assert.Equal(4060, read.getListenPort());
                Assert.Equal(ConfigurationFW.BaseHostDNSReq.iPv4v6_v4Prio, read.getDefaultHostSettingsAttr());
                // The file holds no commands, yet these three are expected; N58 keeps them in the
                // G4 list and CH343 in the OpenCPU list.
                Assert.Equal(new[] { "AT+CFUN=0", "AT+CFUN=1", "AT+CPSMS=0" }, type == "N58" ? read.getG4CommandList() : read.getOpenCPUCommandList());
                Assert.Equal(ConfigurationFW.APNProtocol.iPv4v6, read.getBaseProtocol());
                Assert.Equal("\"internet\"", read.getAPN_Name());
                Assert.Equal(ConfigurationFW.AuthMethod.cHAP, read.getBaseAuthMethod());
                Assert.Equal("\"user\"", read.getBaseAuthUserName());
                Assert.Equal("\"pass\"", read.getBaseAuthPassWord());
                Assert.Equal(ConfigurationFW.APNProtocol.iPv4, read.getNBIoTProtocol());
                Assert.Equal("\"nb.iot\"", read.getNBIoTAPN_Name());
                Assert.Equal(ConfigurationFW.AuthMethod.pAP, read.getNBIoTAuthMethod());
                Assert.Equal("\"nbuser\"", read.getNBIoTAuthUserName());
                Assert.Equal("\"nbpass\"", read.getNBIoTAuthPassWord());
                // After the read, the new entry is selected in the list and is also offered in the
                // main window's combo box.
                Assert.Equal("Last Saved Config", Ui.Get<ListView>(frame, "configurationsListView").SelectedItems[0].Text);
                Assert.Contains("Last Saved Config", Ui.Get<ComboBox>(flasher, "configurationCmbBox").Items.Cast<string>());

                // Reading a second time with "Офис" selected replaces the stored "Last Saved
                // Config" rather than adding a second one. The storage names stay exactly two, and
                // NotSame shows the entry is a new object.
                frame.setEditebleOrAddedConfName("Офис");
                frame.refreshListView();
                Ui.Click(frame, "readModemBtn");
                Assert.Equal(new[] { "Офис", "Last Saved Config" }, Ui.Storage.getConfigurationFiles().Select(c => c.getName()));
                Assert.NotSame(read, Ui.Storage.getConfigurationFile("Last Saved Config"));
                // The count of 2 after Ui.Restart shows both entries were kept by the storage and
                // not only held in memory.
                Ui.Restart();
                Assert.Equal(2, Ui.Storage.getConfigurationFiles().Count);
            });
        }

        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void AWrongPasswordIsReportedInTheMainLogAndNothingIsStored(string type)
        {
            Ui.Run(() =>
            {
                Flasher flasher;
                ConfigurationFrame frame;
                // With a rejected password Read returns null, the main log carries both error
                // texts, and the storage still holds only "Офис".
                Assert.Null(Read(type, ModemFile(password: "\"1234\""), out flasher, out frame));
                string log = Ui.Get<TextBox>(flasher, "mainLogTxtBx").Text;
                Assert.Contains("Ошибка считывания данных конфигурации модема", log);
                Assert.Contains("Неверный пароль", log);
                Assert.Equal(new[] { "Офис" }, Ui.Storage.getConfigurationFiles().Select(c => c.getName()));
            });
        }

        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void ADevicePortOfTenOrLessLeavesTheContextsAtTheirDefaults(string type)
        {
            Ui.Run(() =>
            {
                Flasher flasher;
                ConfigurationFrame frame;
                // ZP10 is the boundary case. The port is still read, but the base context keeps
                // iPv4v6 with no APN and no authentication, and the NB-IoT protocol stays
                // undefined, unlike the ZP12 default.
                ConfigurationFW read = Read(type, ModemFile(zport: "ZP10"), out flasher, out frame);
                Assert.Equal("5000", read.getPort());
                Assert.Equal(ConfigurationFW.APNProtocol.iPv4v6, read.getBaseProtocol());
                Assert.Equal("", read.getAPN_Name());
                Assert.Equal(ConfigurationFW.AuthMethod.none, read.getBaseAuthMethod());
                Assert.Equal(ConfigurationFW.APNProtocol.undefined, read.getNBIoTProtocol());
            });
        }

        /// <summary>
        /// Each row pairs an address with a DNSGET value. An IPv6 literal with IPV6 gives selector
        /// 2 and iPv6only. A quoted name with "IPV4 DNS no need" gives selector 0 and iPv4only. The
        /// address is kept verbatim, quotes included.
        /// </summary>
        [Theory]
        [InlineData("N58", "2001:db8::1", "IPV6", 2, ConfigurationFW.BaseHostDNSReq.iPv6only)]
        [InlineData("N58", "\"srv.example.ru\"", "IPV4 DNS no need", 0, ConfigurationFW.BaseHostDNSReq.iPv4only)]
        [InlineData("CH343", "2001:db8::1", "IPV6", 2, ConfigurationFW.BaseHostDNSReq.iPv6only)]
        [InlineData("CH343", "\"srv.example.ru\"", "IPV4 DNS no need", 0, ConfigurationFW.BaseHostDNSReq.iPv4only)]
        public void TellsTheServerAddressTypeAndDnsRequest(string type, string address, string dnsget, int selector, ConfigurationFW.BaseHostDNSReq dnsRequest)
        {
            Ui.Run(() =>
            {
                Flasher flasher;
                ConfigurationFrame frame;
                ConfigurationFW read = Read(type, ModemFile(ip: address, dnsget: dnsget), out flasher, out frame);
                Assert.Equal(selector, read.getSelector());
                Assert.Equal(address, read.getDomenName());
                Assert.Equal(dnsRequest, read.getDefaultHostSettingsAttr());
            });
        }
    }
}
