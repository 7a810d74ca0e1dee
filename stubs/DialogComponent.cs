// Stand-in for the component's file dialog, which raises the __xnDialogs events on its advised
// sinks while it is open.
namespace WelraVan.Stubs
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class DialogComponent : EventComponent
    {
        private const int IDOK = 1;
        private static int lastWindowHandle = 0x10000;

        public DialogComponent()
            : base(typeof(__xnDialogs))
        {
        }

        /// <summary>
        /// Opens the dialog under a new window handle and raises its events; true when it is
        /// accepted, false when a DialogOK handler cancelled and the dialog stays open.
        /// </summary>
        public bool Show()
        {
            int hDlg = Interlocked.Increment(ref lastWindowHandle);
            int wParam = IDOK, lParam = 0;
            bool cancel = false;
            Point.Fire(sink => ((__xnDialogs) sink).InitDialog(hDlg));
            Point.Fire(sink => ((__xnDialogs) sink).FolderChange(hDlg));
            Point.Fire(sink => ((__xnDialogs) sink).TypeChange(hDlg));
            Point.Fire(sink => ((__xnDialogs) sink).FileChange(hDlg));
            Point.Fire(sink => ((__xnDialogs) sink).WMCommand(hDlg, ref wParam, ref lParam));
            Point.Fire(sink => ((__xnDialogs) sink).DialogOK(ref cancel));
            if (cancel)
                return false;
            Point.Fire(sink => ((__xnDialogs) sink).DialogClose());
            return true;
        }
    }
}
