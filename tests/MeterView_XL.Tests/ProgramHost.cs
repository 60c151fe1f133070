using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MeterView_XL.Tests
{
    /// <summary>
    /// Starts the program as it starts itself: its Main runs in an application domain of its own
    /// on an STA thread, so the entry assembly and the startup path are the program's. The test
    /// reaches the running form through this object, which lives in that domain.
    /// </summary>
    public class ProgramHost : MarshalByRefObject, IDisposable
    {
        private AppDomain domain;
        private ProgramHost inner;
        private List<string> errors = new List<string>();

        /// <summary>
        /// meterAddr names where the USB library stand-in looks for a meter; null starts the
        /// program with no meter present. workDir is the folder it is started from, its own by
        /// default.
        /// </summary>
        public static ProgramHost Start(string meterAddr = null, string workDir = null)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("MVXL_METER_ADDR", meterAddr ?? MeterProcess.FreeAddress());
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = baseDir;
            ProgramHost host = new ProgramHost();
            host.domain = AppDomain.CreateDomain("MeterView_XL", null, setup);
            host.inner = (ProgramHost)host.domain.CreateInstanceAndUnwrap(typeof(ProgramHost).Assembly.FullName, typeof(ProgramHost).FullName);
            host.inner.run_main(Path.Combine(baseDir, "MeterView_XL.exe"), workDir ?? baseDir);
            host.WaitFor(f => f.Visible && f.ScrnSup != null && f.cboMeterTypeItems().Length > 0, 30);
            return host;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        // Runs in the program's domain.
        public void run_main(string exePath, string workDir)
        {
            Directory.SetCurrentDirectory(workDir);
            Application.ThreadException += (s, e) => { lock (errors) { errors.Add(e.Exception.ToString()); } };
            Thread t = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(exePath));
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        public string[] Errors()
        {
            return inner != null ? inner.Errors() : errors.ToArray();
        }

        /// <summary>
        /// Runs f on the form's UI thread and returns its result. f must capture nothing, so it
        /// can cross into the program's domain.
        /// </summary>
        public T Run<T>(Func<MVXL_Main, T> f)
        {
            if (inner != null)
            {
                return inner.Run(f);
            }
            MVXL_Main form = find_form();
            return (T)form.Invoke(f, form);
        }

        public T Run<T, A>(Func<MVXL_Main, A, T> f, A arg)
        {
            if (inner != null)
            {
                return inner.Run(f, arg);
            }
            MVXL_Main form = find_form();
            return (T)form.Invoke(f, form, arg);
        }

        /// <summary>
        /// Starts f on the form's UI thread without waiting for it, for actions that open a
        /// modal dialog; the dialog is then reached with Run through Application.OpenForms.
        /// </summary>
        public void Post(Func<MVXL_Main, bool> f)
        {
            if (inner != null)
            {
                inner.Post(f);
                return;
            }
            MVXL_Main form = find_form();
            form.BeginInvoke(f, form);
        }

        public void WaitFor(Func<MVXL_Main, bool> cond, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                try
                {
                    if (Run(cond))
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                    // The form, or what cond reads, is not up yet.
                }
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("condition not met; errors: " + string.Join("\n", Errors()));
                }
                Thread.Sleep(200);
            }
        }

        private MVXL_Main find_form()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is MVXL_Main && f.IsHandleCreated)
                {
                    return (MVXL_Main)f;
                }
            }
            throw new InvalidOperationException("main form not open");
        }

        public void Dispose()
        {
            if (domain != null)
            {
                try
                {
                    Run(f => { f.Dispose(); return true; });
                }
                catch (Exception)
                {
                }
                AppDomain.Unload(domain);
                domain = null;
            }
        }
    }

    /// <summary>
    /// Reaches the form's controls by name, as the program's own lookups do.
    /// </summary>
    public static class FormAccess
    {
        public static Control Ctl(this MVXL_Main f, string name)
        {
            Control[] found = f.Controls.Find(name, true);
            if (found.Length == 0)
            {
                throw new ArgumentException("no control " + name);
            }
            return found[0];
        }

        public static string[] cboMeterTypeItems(this MVXL_Main f)
        {
            ComboBox cbo = (ComboBox)f.Ctl("cboMeterType");
            string[] items = new string[cbo.Items.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = cbo.Items[i].ToString();
            }
            return items;
        }

        /// <summary>
        /// Raises the control's Click as a mouse click does, through the wiring the form made.
        /// </summary>
        public static void RaiseClick(this Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Calls one of the form's own methods by name.
        /// </summary>
        public static object Call(this MVXL_Main f, string method, params object[] args)
        {
            return typeof(MVXL_Main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(f, args);
        }
    }
}
