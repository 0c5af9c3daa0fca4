/*
 * Event data carrying an auto-wrap flag and a wrap count, both set once in the constructor and
 * read-only afterwards.
 */
using System;

namespace StageModels
{
    public class EventArgsStageConfigurationUpdated : EventArgs
    {
        public bool AutoWrap { get; private set; }
        public uint CountWrap { get; private set; }

        public EventArgsStageConfigurationUpdated(bool autoWrap, uint countWrap)
        {
            AutoWrap  = autoWrap;
            CountWrap = countWrap;
        }
    }
}
