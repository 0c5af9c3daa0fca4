using System;

namespace ViewModels.EventArgClasses
{
    /// <summary>
    /// EventArgs capturing Exception generated during calculation of the
    /// indexing offset
    /// </summary>
	public class EventArgsIndexOffsetCalculationError : EventArgs
	{
        /// <summary>
        /// Exception raised while calculating the index offset, stored exactly as it was passed.
        /// </summary>
        public Exception Exception { get; private set; }

		public EventArgsIndexOffsetCalculationError (Exception x)
		{
            Exception = x;
		}
	}
}
