/*
 * Lists the scan controllers that the library discovers and lets the user lock one by opening its
 * sync domain, then unlock it by closing that domain. The controllers array and the list box items
 * share one order, so a selected index picks the raw name passed to the library. A nonzero
 * lockedHandle marks the locked state; while it holds, the list and Refresh are disabled. Names in
 * the events pass through RemoveLocal, and any failing library return code is raised through
 * ScanPackError.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ScanPackHelper;

namespace BelneDex
{
    public class IpgScannerLockedEventArgs : EventArgs
    {
        public string ScannerName { get; private set; }
        public uint SyncDomainHandle { get; private set; }
        public ScanPackLib.SyncDomainInformation ScannerInfo { get; private set; }

        public IpgScannerLockedEventArgs(string scannerName, uint syncDomainHandle, ScanPackLib.SyncDomainInformation scannerInfo)
        {
            ScannerName = scannerName;
            SyncDomainHandle = syncDomainHandle;
            ScannerInfo = scannerInfo;
        }
    }

    public class IpgScannerUnLockedEventArgs : EventArgs
    {
        public string ScannerName { get; private set; }

        public IpgScannerUnLockedEventArgs(string scannerName)
        {
            ScannerName = scannerName;
        }
    }

    public class IpgScannerScanPackErrorEventArgs : EventArgs
    {
        public string ScannerName { get; private set; }
        public int ScanPackError { get; private set; }

        public IpgScannerScanPackErrorEventArgs(string scannerName, int scanPackError)
        {
            ScannerName = scannerName;
            ScanPackError = scanPackError;
        }
    }

    /// <summary>
    /// Lists the scan controllers the library finds, and locks or unlocks the selected one.
    /// </summary>
    public class LaserDiscoveryCtrl : UserControl
    {
        public event EventHandler IpgScannerLocked;
        public event EventHandler IpgScannerUnLocked;
        public event EventHandler ScanPackError;

        private ListBox listBoxControllers;
        private Button buttonRefresh;
        private Button buttonLock;
        /// <summary>
        /// Holds the names exactly as discovery returned them, in list box order; only the
        /// displayed copies go through RemoveLocal.
        /// </summary>
        private string[] controllers = new string[0];
        private string lockedController;
        /// <summary>
        /// Zero means nothing is locked; LockOrUnlock and the list's double-click handler branch on
        /// it.
        /// </summary>
        private uint lockedHandle;

        public LaserDiscoveryCtrl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A double-click locks only while nothing is locked, so it never unlocks.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.listBoxControllers = new ListBox { Name = "listBoxControllers", Dock = DockStyle.Fill, IntegralHeight = false };
            this.buttonRefresh = new Button { Name = "buttonRefresh", Text = "Refresh", Dock = DockStyle.Left, Width = 90 };
            this.buttonLock = new Button { Name = "buttonLock", Text = "Lock", Dock = DockStyle.Right, Width = 90 };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(this.buttonRefresh);
            buttons.Controls.Add(this.buttonLock);
            var title = new Label { Text = "Scan controllers", Dock = DockStyle.Top, Height = 20 };
            this.Controls.Add(this.listBoxControllers);
            this.Controls.Add(buttons);
            this.Controls.Add(title);
            this.buttonRefresh.Click += (sender, e) => RefreshControllers();
            this.buttonLock.Click += (sender, e) => LockOrUnlock();
            this.listBoxControllers.DoubleClick += (sender, e) => { if (lockedHandle == 0) LockOrUnlock(); };
            this.Name = "LaserDiscoveryCtrl";
            this.Size = new Size(281, 489);
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first look runs after the form's Load, where the program initializes the library.
            if (!DesignMode)
                BeginInvoke(new Action(RefreshControllers));
        }

        /// <summary>
        /// An empty scannerName means the failure came from discovery rather than from a particular
        /// controller.
        /// </summary>
        private void RaiseScanPackError(string scannerName, int rc)
        {
            ScanPackError?.Invoke(this, new IpgScannerScanPackErrorEventArgs(scannerName, rc));
        }

        /// <summary>
        /// Asks the library for the controllers it can reach and lists them without ".local".
        /// </summary>
        public void RefreshControllers()
        {
            if (DesignMode)
                return;
            string[] found;
            int rc = ScanPackLib.spk_discover_controllers(out found);
            // On failure the list keeps its previous items and selection.
            if (rc != (int)SPK_RC.SUCCESS)
            {
                RaiseScanPackError(string.Empty, rc);
                return;
            }
            // The selection is remembered by its displayed name so it survives the rebuild. For
            // example, with "B" selected, finding [A, B] gives index 1, finding [C] falls back to
            // 0, and finding none gives -1.
            string selected = listBoxControllers.SelectedItem as string;
            controllers = found;
            listBoxControllers.Items.Clear();
            listBoxControllers.Items.AddRange(controllers.Select(c => (object)c.RemoveLocal()).ToArray());
            int index = Array.IndexOf(controllers.Select(c => c.RemoveLocal()).ToArray(), selected);
            listBoxControllers.SelectedIndex = index >= 0 ? index : (controllers.Length > 0 ? 0 : -1);
        }

        /// <summary>
        /// Locks the selected controller by opening its sync domain, or unlocks the locked one:
        /// listeners hear of the unlock before the domain is closed.
        /// </summary>
        public void LockOrUnlock()
        {
            if (lockedHandle != 0)
            {
                string name = lockedController.RemoveLocal();
                uint handle = lockedHandle;
                // The state is cleared before the event is raised, so listeners already see the
                // control as unlocked.
                lockedHandle = 0;
                lockedController = null;
                IpgScannerUnLocked?.Invoke(this, new IpgScannerUnLockedEventArgs(name));
                int closed = ScanPackLib.spk_close_sync_domain(handle);
                // Even a failed close leaves the control unlocked; the error is only reported.
                if (closed != (int)SPK_RC.SUCCESS)
                    RaiseScanPackError(name, closed);
                buttonLock.Text = "Lock";
                listBoxControllers.Enabled = true;
                buttonRefresh.Enabled = true;
                return;
            }

            int index = listBoxControllers.SelectedIndex;
            // Catches an empty selection (-1) and any index past the controllers array.
            if (index < 0 || index >= controllers.Length)
                return;
            string controller = controllers[index];
            uint sdh;
            ScanPackLib.SyncDomainInformation info;
            int rc = ScanPackLib.spk_open_sync_domain(controller, out sdh, out info);
            // On failure nothing is stored and the buttons keep their unlocked state.
            if (rc != (int)SPK_RC.SUCCESS)
            {
                RaiseScanPackError(controller.RemoveLocal(), rc);
                return;
            }
            // The state and the disabled controls are set before the event, so listeners see the
            // control as locked.
            lockedController = controller;
            lockedHandle = sdh;
            buttonLock.Text = "Unlock";
            listBoxControllers.Enabled = false;
            buttonRefresh.Enabled = false;
            IpgScannerLocked?.Invoke(this, new IpgScannerLockedEventArgs(controller.RemoveLocal(), sdh, info));
        }
    }
}
