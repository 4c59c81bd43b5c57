/*
 * Runs the publish and premium flows against stubs/site.py, a Python server the program reaches
 * through http_proxy, and checks what the server stored and logged. Site starts the server once
 * for the test class, with its own folder and a users file. Each accepted publish leaves a
 * numbered .txt and .jpg in that folder. Publish fills the FrmPublish dialog and then runs
 * button2_Click, whose result shows in the window's richTextBox1.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorviNo.Tests
{
    /// The site's stand-in from stubs/, which the program reaches as its http_proxy.
    public sealed class Site : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly StringBuilder log = new StringBuilder();
        readonly Process server;

        public Site()
        {
            Directory.CreateDirectory(Folder);
            // One name and password pair per line, the only account the server accepts.
            File.WriteAllText(Path.Combine(Folder, "users"), "alice secret\n");
            // Binding port 0 lets the system choose a free port; the listener is stopped so the
            // server can take it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "site.py"))) root = Path.GetDirectoryName(root);
            server = new Process { StartInfo = new ProcessStartInfo("python3", string.Join(" ", Path.Combine(root, "stubs", "site.py"), port, Folder, Path.Combine(Folder, "users"))) { UseShellExecute = false, RedirectStandardError = true } };
            // The server logs to standard error, and those lines arrive on another thread, so they
            // are appended under the lock.
            server.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            server.Start();
            server.BeginErrorReadLine();
            // Set for this process, so the program's web requests go through the server.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // Waits up to 50·100 ms = 5 s for the server to accept a connection; if it never does,
            // the constructor returns anyway.
            for (int i = 0; i < 50; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        /// What the stand-in has logged so far; its lines arrive on another thread.
        public string Log()
        {
            lock (log) return log.ToString();
        }

        public void Dispose()
        {
            // Ends the server when xUnit disposes the class fixture after the class's tests.
            server.Kill();
        }
    }

    public class SiteTests : WindowTest, IClassFixture<Site>
    {
        readonly Site site;

        public SiteTests(Site site)
        {
            this.site = site;
        }

        void Publish(string user, string pass)
        {
            // Registered before button2_Click, which waits in the modal publish dialog.
            Answer(dialog =>
            {
                dialog.Controls["TxtTitle"].Text = "Waves";
                dialog.Controls["TxtUser"].Text = user;
                dialog.Controls["TxtPass"].Text = pass;
                dialog.Controls["TxtCategory"].Text = "nature";
                ((Button)dialog.Controls["BtnPublish"]).PerformClick();
            });
            // the code then opens the site's answer page, which Mono cannot do: that exception is the host's
            Assert.Throws<Win32Exception>(() => Handle("button2_Click"));
        }

        int Arts()
        {
            // All tests in the class share the folder, so the tests compare counts instead of
            // expecting an empty folder.
            return Directory.GetFiles(site.Folder, "*.jpg").Length;
        }

        [Fact]
        public void PublishSendsTheArtAndShowsTheAnswer()
        {
            Start();
            Get<NumericUpDown>("numericUpDown1").Value = 8;
            Mouse("PbMain_MouseDown", MouseButtons.Left, 1, 0);
            // The server numbers arts in sequence, so the next art is the current count plus one.
            int n = Arts() + 1;
            Publish("alice", "secret");

            Assert.Equal("last:" + n, Get<TextBox>("richTextBox1").Text);
            string[] values = File.ReadAllLines(Path.Combine(site.Folder, n + ".txt"));
            // Empty cells are sent as the default 51 and cell (1,0) carries 8, followed by the
            // size, title and category.
            Assert.Equal(new[] { "51,8," + string.Join(",", Enumerable.Repeat("51", 298)), "20,15", "Waves", "nature" }, values);
            byte[] jpeg = File.ReadAllBytes(Path.Combine(site.Folder, n + ".jpg"));
            // A JPEG file starts with FF D8 and ends with FF D9.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            Assert.Equal(new byte[] { 0xFF, 0xD9 }, jpeg.Skip(jpeg.Length - 2));
        }

        [Fact]
        public void PublishWithAWrongPasswordIsRefused()
        {
            Start();
            int before = Arts();
            Publish("alice", "guess");

            Assert.Equal("Invalid User", Get<TextBox>("richTextBox1").Text);
            // A refused publish adds no art file.
            Assert.Equal(before, Arts());
        }

        [Fact]
        public void PassToPremiumAsksTheSiteAndStaysUnpaid()
        {
            Start();
            Answer(dialog =>
            {
                dialog.Controls.OfType<TextBox>().First().Text = "alice@example.org";
                dialog.AcceptButton.PerformClick();
            });
            Handle("passToPremiumToolStripMenuItem_Click");

            // Log lines arrive asynchronously, so the test polls for up to 5 s.
            for (int i = 0; i < 50 && !site.Log().Contains("checkemailaee"); i++) Thread.Sleep(100);
            // The @ in the address is percent-encoded as %40.
            Assert.Contains("/arts/checkemailaee?email=alice%40example.org", site.Log());
            Assert.False(Get<bool>("blpremium"));
            // The unpaid answer leaves both the premium flag and the premium file unset.
            Assert.False(File.Exists(Form.FilePremiumPath));
        }
    }
}
