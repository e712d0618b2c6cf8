/*
 * Runs UI tests against frmProcess while a local WPS server process, started once for the whole
 * test class, listens on port 8080. WpsServer launches a Python script from the test output
 * folder, waits until the port accepts a TCP connection, and kills the process on dispose. Each
 * test builds and shows its own form, drives controls found by name, and wraps any action that may
 * open a message box in Dialog, which returns the box's text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DotSpatialView.Tests
{
    // Starts the PyWPS stand-in (stubs/wps_server.py) on the port of the default server setting.
    public class WpsServer : IDisposable
    {
        readonly Process server;

        public WpsServer()
        {
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wps_server.py"))
                { UseShellExecute = false });
            // Polls every 100 ms; after the 100th failed try the filter no longer matches, so the
            // SocketException escapes and the fixture fails after about ten seconds.
            for (int i = 0; ; i++)
                try { new TcpClient("127.0.0.1", 8080).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
        }

        public void Dispose() { server.Kill(); }
    }

    public class FrmProcessTests : IClassFixture<WpsServer>
    {
        readonly frmProcess form = new frmProcess();
        readonly ComboBox processes;

        public FrmProcessTests(WpsServer server)
        {
            form.Show();
            // A missing control makes this lookup null, so a renamed control surfaces later as a
            // NullReferenceException.
            processes = (ComboBox)form.Controls["cmbProcesses"];
        }

        // Runs the action; a timer closes the message box that it shows and hands back its text.
        static string Dialog(Action action)
        {
            string text = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    // Reads a private field by reflection, so this depends on the runtime's
                    // internal message box type and field names.
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                };
                timer.Start();
                action();
            }
            return text;
        }

        void Connect()
        {
            Assert.Null(Dialog(((Button)form.Controls["btnCapabilities"]).PerformClick));
        }

        [Fact]
        public void ConnectListsTheServersProcesses()
        {
            Connect();
            Assert.Equal(new[] { "say_hello", "add" }, processes.Items.Cast<string>());
        }

        [Fact]
        public void SelectingAProcessShowsItsDescription()
        {
            Connect();
            // The description shows the process's title and its inputs, and the list stays as it was.
            Assert.Equal(string.Join(Environment.NewLine, "Add two numbers", "a", "b"), Dialog(() => processes.SelectedIndex = 1));
            Assert.Equal(new[] { "say_hello", "add" }, processes.Items.Cast<string>());
        }

        [Fact]
        public void AnUnknownIdentifierShowsTheServersError()
        {
            processes.Items.Add("nosuch");
            Assert.Contains("(400)", Dialog(() => processes.SelectedIndex = 0));
        }
    }
}
