using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's WinForms wants one UI thread: the tests run one at a time, each on the Ui thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace COVID_19_Analysis.Tests
{
    [CollectionDefinition("Ui")]
    public class UiCollection : ICollectionFixture<Ui>
    {
    }

    /// <summary>
    /// One UI thread set up as Program sets it up, and the stand-in for the source hosts
    /// (stubs/serve) on a free port, which COVID19_DATA_SERVER points the downloads at.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly string DataServer;
        readonly Process Server;
        Control Marshal;

        public Ui()
        {
            string Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "stubs", "serve")))
            {
                Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
            }
            int Port = FreePort();
            this.Server = Process.Start(new ProcessStartInfo("sh", Path.Combine(Root, "stubs", "serve") + " " + Port) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            this.Server.BeginErrorReadLine();
            this.Server.BeginOutputReadLine();
            this.DataServer = "http://127.0.0.1:" + Port;
            Environment.SetEnvironmentVariable("COVID19_DATA_SERVER", this.DataServer);
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) { break; }
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
            }

            ManualResetEvent Ready = new ManualResetEvent(false);
            Thread UiThread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                this.Marshal = new Control();
                this.Marshal.CreateControl();
                Ready.Set();
                Application.Run();
            });
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.IsBackground = true;
            UiThread.Start();
            Ready.WaitOne();
        }

        /// <summary>
        /// Runs Body on the UI thread with a new Form1 shown, as Program shows it, and closes
        /// every window afterwards.
        /// </summary>
        public void Run(Action<Form1> Body)
        {
            ExceptionDispatchInfo Error = null;
            this.Marshal.Invoke(new Action(() =>
            {
                Form1 f = new Form1();
                try
                {
                    f.Show();
                    Body(f);
                }
                catch (Exception e)
                {
                    Error = ExceptionDispatchInfo.Capture(e);
                }
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Application.OpenForms[i].Close();
                }
            }));
            Error?.Throw();
        }

        public void Dispose()
        {
            this.Server.Kill();
        }

        /// <summary>
        /// A loopback port that nothing listens on at the moment.
        /// </summary>
        public static int FreePort()
        {
            TcpListener Listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((System.Net.IPEndPoint)Listener.LocalEndpoint).Port;
            Listener.Stop();
            return Port;
        }

        public static T Field<T>(object o, string Name)
        {
            return (T)o.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(Form1 f, string Name)
        {
            Field<Button>(f, Name).PerformClick();
        }

        /// <summary>
        /// Raises a control's event as the control itself does, through its protected OnName.
        /// </summary>
        public static void Raise(Control c, string Name, EventArgs e)
        {
            c.GetType().GetMethod("On" + Name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }
    }
}
