using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using telreZo;
using Xunit;

// Mono's GDI+ (libgdiplus with pango) is not thread-safe: forms of several tests drawing at once crash the
// test host, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace telreZo.Tests
{
    /// <summary>
    /// Shows a main form on the tests' one UI thread (an STA thread with a message loop, as Main runs) and lets a test work on it.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public FrmMain Form { get; private set; }

        static FormHost()
        {
            // The tests run in the test host's own domain (xunit.runner.json: unloading a test domain
            // aborts the forms' threads and the host spins), whose base directory is the host's. The
            // program builds its file paths as BaseDirectory + "Config/...": point it at the test folder,
            // with the trailing separator that an exe's base directory has.
            var setup = (AppDomainSetup)typeof(AppDomain)
                .GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = System.IO.Path.GetDirectoryName(typeof(FormHost).Assembly.Location) + "/";
            // Each form re-arms its monitor timer every millisecond; with several forms in one process the
            // pool would start a task (BmsDevice's send) only after seconds.
            ThreadPool.SetMinThreads(32, 32);
        }

        /// <summary>
        /// The one UI thread of all test forms, as the program has one: Mono's GDI+ corrupts its heap
        /// when forms of several threads draw at once.
        /// </summary>
        private static readonly Lazy<Control> _ui = new Lazy<Control>(() =>
        {
            Control pump = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                pump = new Control();
                var handle = pump.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return pump;
        });

        public FormHost(int settleMs = 4000)
        {
            var ready = new ManualResetEventSlim();
            _ui.Value.Invoke((Action)(() =>
            {
                Form = new FrmMain();
                Form.Shown += (s, e) => ready.Set();
                Form.Show();
            }));
            if (!ready.Wait(60000)) throw new TimeoutException("main form did not show");
            Thread.Sleep(settleMs);
        }

        /// <summary>Runs a function on the form's UI thread.</summary>
        public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);

        public void Ui(Action a) => Form.Invoke(a);

        /// <summary>A private member of the form (control or field), read on the UI thread.</summary>
        public T Get<T>(string name) => Ui(() => (T)Member(Form, name));

        public static object Member(object o, string name)
        {
            var t = o.GetType();
            const BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var fi = t.GetField(name, f);
            if (fi != null) return fi.GetValue(o);
            return t.GetProperty(name, f).GetValue(o);
        }

        /// <summary>Calls a private method of the form on the UI thread.</summary>
        public object Call(string method, params object[] args) => Ui(() =>
            Form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(Form, args));

        /// <summary>Calls a button's click handler on the UI thread with the button as sender.</summary>
        public void Click(string button) => Call(button + "_Click", Get<Button>(button), EventArgs.Empty);

        /// <summary>No manual request (command or write) is running on the form.</summary>
        public bool Idle => !(bool)Member(Form, "_isManualRequesting");

        /// <summary>Waits until a condition read on the UI thread holds.</summary>
        public bool WaitFor(Func<bool> cond, int timeoutMs = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Ui(cond)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        private static readonly Lazy<FormHost> _shared = new Lazy<FormHost>(() => new FormHost());

        /// <summary>One started form for the tests that don't need a fresh start.</summary>
        public static FormHost Shared => _shared.Value;

        /// <summary>
        /// Hides the form. Closing it would end the test process: its FormClosing handler calls
        /// Environment.Exit, as the program does on exit.
        /// </summary>
        public void Dispose()
        {
            if (!_shared.IsValueCreated || this != _shared.Value) Ui(() => Form.Hide());
        }
    }
}
