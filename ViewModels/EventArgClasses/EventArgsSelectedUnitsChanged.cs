/*
 * Carries the unit descriptor that is now selected together with the one selected before it, so
 * handlers can compare the old and new units.
 */
using System;

namespace ViewModels.EventArgClasses
{
	public class EventArgsSelectedUnitsChanged : EventArgs
	{
        public UnitDescriptor UnitDescriptor    { get; private set; }
        public UnitDescriptor PreviousDescriptor    { get; private set; }

		public EventArgsSelectedUnitsChanged (UnitDescriptor descriptor, UnitDescriptor previousDescriptor)
		{
            UnitDescriptor      = descriptor;
            PreviousDescriptor  = previousDescriptor; 
		}
	}
}
