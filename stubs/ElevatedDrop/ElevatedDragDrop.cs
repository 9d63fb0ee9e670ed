// Stands in for the ElevatedDrop library, which lets files be dropped from Explorer onto a window of
// an elevated process. Here there is no elevation barrier, so it is plain Windows Forms drag and drop.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElevatedDrop
{
    public class ElevatedDragDropArgs : EventArgs
    {
        /// <summary>Handle of the window given to EnableDragDrop that received the drop.</summary>
        public IntPtr HWnd { get; set; }
        public List<string> Files { get; set; }
    }

    public class ElevatedDragDropManager
    {
        public static ElevatedDragDropManager Instance { get; } = new ElevatedDragDropManager();

        public event EventHandler<ElevatedDragDropArgs> ElevatedDragDrop;

        /// <summary>Accepts file drops on the control with this handle and on its child controls.</summary>
        public void EnableDragDrop(IntPtr hWnd)
        {
            Control target = Control.FromHandle(hWnd);
            if (target != null)
            {
                Enable(target, target);
            }
        }

        private void Enable(Control control, Control target)
        {
            control.AllowDrop = true;
            control.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            control.DragDrop += (s, e) =>
            {
                if (e.Data.GetData(DataFormats.FileDrop) is string[] files)
                {
                    ElevatedDragDrop?.Invoke(this, new ElevatedDragDropArgs { HWnd = target.Handle, Files = new List<string>(files) });
                }
            };
            foreach (Control child in control.Controls)
            {
                Enable(child, target);
            }
        }
    }
}
