/*
 * Extension methods for WinForms controls. They flatten a control tree, build a name lookup from
 * it, find a control's screen centre, and run an action on the UI thread. GetControlsDictionary
 * builds on GetAllControls, so the order GetAllControls yields decides which control wins a
 * duplicate name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace EkipConnect.Helpers
{
    public static class ControlHelper
    {
        public static IEnumerable<Control> GetAllControls (this Control parent)
        {
            var controls = parent.Controls.Cast<Control>();
            // Lazy and recursive, and the parent itself is not included: each child's descendants
            // come out before the direct children, so for A (holding a1) and B the order is a1, A,
            // B.
            return controls.SelectMany(ctrl => GetAllControls(ctrl)).Concat(controls);
        }

        public static IEnumerable<Control> GetAllControls(this Control parent, Type type)
        {
            var controls = parent.Controls.Cast<Control>();
            return controls.SelectMany(ctrl => GetAllControls(ctrl, type))
                                      .Concat(controls)
                                      .Where(c => c.GetType() == type);
        }

        public static Point ControlCenter(Control ctrl)
        {
            // Left, Right, Top and Bottom are in the parent's client coordinates, so the midpoint
            // is converted through Parent; Left 10 and Right 110 give x 60. A control without a
            // Parent cannot be used here.
            Point ctrlPoint = new Point((ctrl.Left + ctrl.Right) / 2, (ctrl.Top + ctrl.Bottom) / 2);
            return ctrl.Parent.PointToScreen(ctrlPoint);
        }

        ///<summary>
        ///اسامی وایس عنصر در آن تکراری نیست Dictionary برای گرفتن همه عنصرها و تبدیل آن به 
        ///</summary>
        public static Dictionary<String, Control> GetControlsDictionary(this Control parent)
        {
            var controlsDictionary = new Dictionary<String, Control>();
            var controls = parent.GetAllControls();
            foreach (var control in controls)
            {
                // The first control seen with a name is kept, so a deeper control wins over a
                // direct child that has the same name.
                if (!String.IsNullOrEmpty(control.Name) && !controlsDictionary.ContainsKey(control.Name))
                    controlsDictionary.Add(control.Name, control);
            }
            return controlsDictionary;
        }

        public static void InvokeOnUiThreadIfRequired(this Control control, Action action)
        {
            // Returns without running the action when the control is disposed, is being disposed,
            // or has no window handle yet.
            if (control.Disposing || control.IsDisposed || !control.IsHandleCreated)
                return;

            if (control.InvokeRequired)
            {
                // BeginInvoke queues the action and does not wait, so the caller goes on before
                // the action has run.
                control.BeginInvoke(action);
            }
            else
            {
                action.Invoke();
            }
        }

        public static class Win32API
        {
            private const String USER32 = "user32.dll";

            [DllImport(USER32, CallingConvention = CallingConvention.Winapi)]
            public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        }
    }
}
