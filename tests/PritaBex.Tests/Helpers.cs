using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PritaBex.Tests
{
    /// <summary>
    /// Runs the tests on one UI thread and reaches the designer's private controls and
    /// handlers.
    /// </summary>
    static class Helpers
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>
        /// Mono's Windows Forms ties windows to the thread that made them, so every test's forms
        /// live on this one single-threaded apartment, as under Program.Main.
        /// </summary>
        static Helpers()
        {
            Thread ui = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public static void OnUiThread(Action test)
        {
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { test(); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null) failure.Throw();
        }

        /// <summary>The main window as Program.Main starts it.</summary>
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>The last window of this type that a menu opened with Show().</summary>
        public static T Opened<T>() where T : Form
        {
            T found = null;
            foreach (Form form in Application.OpenForms)
                if (form is T) found = (T)form;
            return found;
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string menuItem)
        {
            Get<MenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>Raises an event the way the control itself does, through its On… method.</summary>
        public static void Invoke(object target, string method, EventArgs e)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo on = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (on != null) { on.Invoke(target, new object[] { e }); return; }
            }
        }

        /// <summary>Opens a context menu as a right click does, which is when it copies.</summary>
        public static void Popup(object form, string contextMenu)
        {
            Invoke(Get<ContextMenu>(form, contextMenu), "OnPopup", EventArgs.Empty);
        }
    }

    /// <summary>Each test starts and ends with no settings key (HKCU pritabex), as a new user.</summary>
    public abstract class SettingsCleared : IDisposable
    {
        protected SettingsCleared() { Dispose(); }

        public void Dispose() { Registry.CurrentUser.DeleteSubKeyTree("pritabex", false); }
    }
}
