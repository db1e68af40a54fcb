/*
 * Test helpers that use reflection to read a form's private fields, call its private parameterless
 * methods and invoke a control's protected On-event methods, so that tests run the same handlers a
 * user's click or mouse action would reach.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrameVan.Tests
{
    // Reaches a form's controls and raises their events, so that the handlers run as InitializeComponent wired them.
    static class FormDriver
    {
        public static T Field<T>(object owner, string sName)
        {
            // Searches public and non-public instance fields; a misspelled name makes GetField
            // return null, and the test then fails with a NullReferenceException.
            return (T)owner.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Raise(object owner, string sControl, string sEvent)
        {
            // Only MouseDown and MouseUp get mouse arguments (one left click at 0,0); Click,
            // MouseEnter and MouseLeave get EventArgs.Empty.
            EventArgs e = sEvent == "MouseDown" || sEvent == "MouseUp" ? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) : EventArgs.Empty;
            typeof(Control).GetMethod("On" + sEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(owner, sControl), new object[] { e });
        }

        public static string StatusText(BrameVan_V4 form)
        {
            return Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;
        }

        public static void Call(object owner, string sMethod)
        {
            owner.GetType().GetMethod(sMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, null);
        }
    }
}
