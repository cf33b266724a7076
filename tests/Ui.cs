/*
 * Runs each test body on one long-lived STA thread with a WinForms message loop, and starts a new
 * thread when an earlier test has ended that loop. A 100 ms timer on that thread scans open forms,
 * dismisses message boxes and passes other new forms to the per-test OnForm callback. An exception
 * from OnForm is stored and rethrown once the body returns. After each body, every form seen is
 * disposed and the tracking state is reset, so Run calls must not overlap. Get, Set and Call reach
 * non-public fields and methods by reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs test bodies on one WinForms UI thread. A timer on that thread closes every message box,
    /// timed ones too (recording caption and text in Seen), and hands every other new form to OnForm.
    /// </summary>
    static class Ui
    {
        static Thread thread;
        static Control host;
        /// <summary>
        /// Forms already handled, so a form that stays visible is not handled again on later ticks.
        /// </summary>
        static readonly HashSet<Form> known = new HashSet<Form>();
        /// <summary>
        /// Every form seen open during the current test, so it can be disposed even after it closes
        /// and leaves OpenForms.
        /// </summary>
        static readonly HashSet<Form> all = new HashSet<Form>();
        public static readonly List<string> Seen = new List<string>();
        public static Action<Form> OnForm;
        /// <summary>
        /// Exception thrown by OnForm during a tick; it is rethrown on the UI thread after the body
        /// returns.
        /// </summary>
        static Exception failure;

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            bool started = false;
            // Repeats only when the posted body never ran because the thread's loop ended before
            // picking it up.
            while (!started)
            {
                // File > Exit ends the UI thread's loop; a body posted to an ended loop is posted again.
                if (thread == null || !thread.IsAlive)
                {
                    ManualResetEvent ready = new ManualResetEvent(false);
                    thread = new Thread(() =>
                    {
                        host = new Control();
                        host.CreateControl();
                        System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
                        watcher.Interval = 100;
                        watcher.Tick += (s, e) => Watch();
                        watcher.Start();
                        // The host's handle already exists at this point, so the caller's
                        // BeginInvoke has a target thread.
                        ready.Set();
                        Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                }
                host.BeginInvoke(new Action(() =>
                {
                    // Set inside the posted delegate, so the outer loop knows the body ran and
                    // must not post it again.
                    started = true;
                    failure = null;
                    Seen.Clear();
                    OnForm = null;
                    try
                    {
                        body();
                        if (failure != null)
                        {
                            throw failure;
                        }
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // Forms left undisposed crash Mono's finalizer at exit; a test's forms go with it.
                    Watch();
                    foreach (Form form in all.Concat(Application.OpenForms.Cast<Form>()).ToList())
                    {
                        form.Dispose();
                    }
                    all.Clear();
                    known.Clear();
                    done.Set();
                }));
                // Waits in 100 ms slices. If the body has not started and the thread has died,
                // waiting stops without done, and the outer loop starts a new thread and posts
                // again.
                while (!done.WaitOne(100) && (started || thread.IsAlive))
                {
                }
            }
            if (error != null)
            {
                // The original exception becomes the inner exception, so its stack trace is kept.
                throw new Exception(error.Message, error);
            }
        }

        static void Watch()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                all.Add(form);
                if (!form.Visible || known.Contains(form))
                {
                    continue;
                }
                // A form with a private msgbox_text field is treated as a message box. Setting its
                // DialogResult ends its modal loop.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Seen.Add(form.Text + "|" + text.GetValue(form));
                    known.Add(form);
                    form.DialogResult = DialogResult.OK;
                }
                else if (form.Name == "AutoClosingMessageBox")
                {
                    // The first child control is read as the message text.
                    Seen.Add(form.Text + "|" + form.Controls[0].Text);
                    known.Add(form);
                    form.Close();
                }
                else if (OnForm != null)
                {
                    // Marked before the callback, so a callback that throws or blocks is not
                    // called again for the same form.
                    known.Add(form);
                    try
                    {
                        OnForm(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        // Closing the form stops a modal dialog from blocking the body after the
                        // failure.
                        form.Close();
                    }
                }
            }
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool Wait(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked again, so the result reflects the final state even when time ran out.
            return condition();
        }

        public static T Get<T>(object owner, string name)
        {
            // A Type owner selects a static field, read with a null target.
            Type type = owner as Type ?? owner.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            return (T)field.GetValue(owner is Type ? null : owner);
        }

        public static void Set(object owner, string name, object value)
        {
            Type type = owner as Type ?? owner.GetType();
            type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .SetValue(owner is Type ? null : owner, value);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            // Only instance methods are searched; args must match the method's parameters.
            owner.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
