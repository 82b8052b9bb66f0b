using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test uses the save file beside the program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SourceStalker.Tests
{
    /// <summary>
    /// The program's folder as the working folder, with no save file at the start and end, and
    /// profile pages served from SetPage (keyed by path) on 127.0.0.1.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        private readonly Dictionary<string, string> pages = new Dictionary<string, string>();
        public readonly string BaseUrl = "http://127.0.0.1:" + FreePort() + "/";
        private readonly HttpListener listener = new HttpListener();

        public Harness()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            DeleteSaves();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                string page;
                lock (pages) pages.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out page);
                byte[] data = Encoding.UTF8.GetBytes("<html><body>" + (page ?? "No such profile") + "</body></html>");
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        public void SetPage(string path, string body)
        {
            lock (pages) pages[path] = body;
        }

        /// <summary>Saves the settings as the program's file, then opens the main window on it.</summary>
        public static MainForm Open(ProgramSettings settings)
        {
            using (Stream stream = File.Create("SourceStalker.dat")) new BinaryFormatter().Serialize(stream, settings);
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>The log's lines without their time stamps.</summary>
        public static string[] LogLines(MainForm form)
        {
            return Get<ListBox>(form, "listBoxLog").Items.Cast<string>().Select(l => l.Substring(l.IndexOf(": ") + 2)).ToArray();
        }

        /// <summary>
        /// Runs action inside the next modal dialog that the caller opens, on the first form of
        /// type T, then closes that form.
        /// </summary>
        public static void InNextDialog<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                action(dialog);
                dialog.Close();
            };
            timer.Start();
        }

        public void Dispose()
        {
            listener.Close();
            DeleteSaves();
        }

        private static void DeleteSaves()
        {
            File.Delete("SourceStalker.dat");
            File.Delete("SourceStalker.dat.bak");
        }
    }
}
