/*
 * Starts the update server once for this class on a free loopback port, listing prinorel and
 * statik but serving only the prinorel installer. WebRequest.DefaultWebProxy then sends every
 * request from CheckForUpdates to that server. The tests check downloads by version, an unknown
 * program name, and a download that gets 404.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Update;
using Update.Enums;
using Update.Language;
using Xunit;

namespace PrinoRel.Tests
{
    // Through CheckForUpdates as Update's Program.Main calls it, against the update server stand-in
    // in stubs/UpdateServer, reached as http_proxy reaches it.
    public class UpdateTests
    {
        static readonly string Served = Path.Combine(Helpers.Root, "server");

        static UpdateTests()
        {
            Directory.CreateDirectory(Path.Combine(Served, "files"));
            File.WriteAllLines(Path.Combine(Served, "Programfiloversigt.txt"), new[] {
                "|prinorel|http://updates.example/wp-content/uploads/PrinoRelSetup.exe|2.0.0|",
                "|statik|http://updates.example/wp-content/uploads/StatikSetup.msi|2.0.0|" });
            File.WriteAllText(Path.Combine(Served, "files", "PrinoRelSetup.exe"), "installer bytes");

            // Binding to port 0 lets the system pick a free port; the listener is stopped again so
            // the server can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Main loops forever, so it runs on a background thread that won't keep the test
            // process alive.
            new Thread(() => UpdateServer.Program.Main(new[] { port.ToString(), Served })) { IsBackground = true }.Start();
            // Waits up to 50 times 100 ms, about 5 s, until a TCP connect succeeds.
            for (int i = 0; i < 50 && !Listening(port); i++)
            {
                Thread.Sleep(100);
            }
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        static bool Listening(int port)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void NewerVersionIsDownloadedAndAnEqualOneIsNot()
        {
            string installer = Path.Combine(Helpers.LocalAppData, "prinorel_200.exe");
            // The served 2.0.0 equals this version, so nothing may be downloaded.
            new CheckForUpdates(LanguageType.English, "prinorel", new Version("2.0.0"));
            Assert.False(File.Exists(installer));
            new CheckForUpdates(LanguageType.English, "prinorel", new Version("1.0.0"));
            Assert.Equal("installer bytes", File.ReadAllText(installer));
        }

        [Fact]
        public void UnknownProgramEndsInTheListMessage()
        {
            Exception e = Assert.Throws<Exception>(() => new CheckForUpdates(LanguageType.English, "ukendt", new Version("1.0.0")));
            Assert.Equal("Online program list could not be found.", e.Message);
        }

        [Fact]
        public void FailedDownloadAsksInDanishAndNoInstallsNothing()
        {
            // StatikSetup.msi is not in files/, so its download gets 404. The one Danish dialog is
            // answered No, and the test expects the constructor to return without throwing.
            Assert.Equal(new DanishModel().DownloadMessage, Assert.Single(Helpers.Dialogs(
                () => new CheckForUpdates(LanguageType.Danish, "statik", new Version("1.0.0")), DialogResult.No)));
        }
    }
}
