using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PritaBex.Tests
{
    /// <summary>
    /// Reaches the designer's private controls and handlers, and keeps the settings key
    /// (HKCU pritabex) clean around each test.
    /// </summary>
    static class Helpers
    {
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string menuItem)
        {
            Get<MenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>Opens a context menu as a right click does, which is when it copies.</summary>
        public static void Popup(object form, string contextMenu)
        {
            typeof(Menu).Assembly.GetType("System.Windows.Forms.ContextMenu")
                .GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<ContextMenu>(form, contextMenu), new object[] { System.EventArgs.Empty });
        }

        public static void ClearSettings()
        {
            Registry.CurrentUser.DeleteSubKeyTree("pritabex", false);
        }
    }
}
