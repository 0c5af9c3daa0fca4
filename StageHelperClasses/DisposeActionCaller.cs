using System;

namespace StageHelperClasses
{
    public class DisposeActionCaller : IDisposable
    {
        private Action actionDispose;

        /// <summary>
        /// Any exception from constructionAction is swallowed, so the object is still built and the
        /// dispose action still runs.
        /// </summary>
        public DisposeActionCaller(Action disposeAction, Action constructionAction = null)
        {
            this.actionDispose = disposeAction;

            try
            {
                if (constructionAction != null)
                    constructionAction();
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
