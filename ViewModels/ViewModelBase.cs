/*
 * Base for view models that raises PropertyChanged on the UI thread of one Control. That control
 * is shared by every instance and set by SetControl or the Control constructor, with the last call
 * winning.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                // Runs synchronously through Invoke; before the control's handle exists, the
                // notification is dropped rather than queued.
                Invoke(() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name)));
            }
        }

        /// <summary>
        /// Static, so one control serves all view models; it must be set before any Invoke or
        /// BeginInvoke call, or any OnPropertyChanged call that has subscribers.
        /// </summary>
        private static Control control;
        public static void SetControl(Control mainControl)
        {
            control = mainControl;
        }

        public ViewModelBase(Control control)
        {
            ViewModelBase.control = control;
        }

        public ViewModelBase()
        {
        }

        public void BeginInvoke(Action action)
        {
            if(control.IsHandleCreated)
            {
                control.BeginInvoke(action);
            }
        }
        
        public void Invoke(Action action)
        {
            if (control.IsHandleCreated)
            {
                if (control.InvokeRequired)
                {
                    control.Invoke(action);
                }
                else
                {
                    action();
                }
            }
        }

        private bool isDisposed;
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Passes no managed or unmanaged work, so disposing only marks the instance, and
            // repeat calls return at once.
            UtilityMethods.DisposeImplementation(disposing, ref isDisposed, null, () => { }, null);
        }

        /// <summary>
        /// Nulls the reference even when Dispose throws; the exception is swallowed and false is
        /// returned. A null reference returns true.
        /// </summary>
        public static bool DisposeAndNull<T>(ref T reference) where T : class, IDisposable
        {
            bool safeAndSound = true;
            if(reference != null)
            {
                try
                {
                    reference.Dispose();
                }
                catch(Exception)
                {
                    safeAndSound = false;
                }
                reference = null;
            }
            return safeAndSound;
        }
    }
}
