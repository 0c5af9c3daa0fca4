using System;

namespace StageHelperClasses
{
    public class DisposeActionCaller : IDisposable
    {
        private Action actionDispose;

        /// <summary>
        /// Any exception from actionStart is swallowed, so the object is still built and the
        /// dispose action still runs.
        /// </summary>
        public DisposeActionCaller(Action actionDispose, Action actionStart = null)
        {
            this.actionDispose = actionDispose;

            try
            {
                if (actionStart != null)
                    actionStart();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The dispose action runs on every call, so disposing twice runs it twice.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);

            if (actionDispose != null)
                actionDispose();
        }
    }
}
