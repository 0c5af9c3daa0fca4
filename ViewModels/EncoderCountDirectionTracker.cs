/*
 * Tracks the encoder count of the one axis the parent view model selects. Add pushes every reading
 * to the offset wizard and keeps the last five readings that lie at least 50 counts from zero,
 * widening a running maximum and minimum of them as it goes. GetCountDirection turns those five
 * into Up, Down or Indeterminate. Whenever the parent reports an AxisEnabled change, the axis is
 * reselected and the queue emptied, so queued readings always come from one selector. After
 * construction, all use of the queue and the selector happens under syncLock.
 */
using ScanPackHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ViewModels
{
    public class EncoderCountDirectionTracker
    {
        /// <summary>
        /// Null until SetPluckerAndClearQueue assigns one; while it is null, Add neither updates
        /// the wizard nor queues anything.
        /// </summary>
        private Func<EncoderCount, int> plucker;
        /// <summary>
        /// Add trims the queue to four entries before enqueuing, so it never holds more than five.
        /// </summary>
        private const int POINTS_TO_KEEP = 5;
        /// <summary>
        /// Readings strictly between these limits count as near zero and are skipped: 49 and -49
        /// are dropped, while 50 and -50 are kept.
        /// </summary>
        private const int LOWER_POSITIVE_LIMIT = 50;
        private const int UPPER_NEGATIVE_LIMIT = -50;



        private Func<EncoderCount, int> pluckerAxisA;
        private Func<EncoderCount, int> pluckerAxisB;
        private Func<EncoderCount, int> pluckerAxisC;
        private Func<EncoderCount, int> pluckerAxisOther;




        public DateTime Timestamp { get; private set; }
        public int EncoderCountAxisA { get; private set; }
        public int EncoderCountAxisB { get; private set; }
        public int EncoderCountAxisC { get; private set; }

        private object syncLock;
        private Queue<EncoderCount> encoderCountQueue;
        private ViewModelStageTransform parent;
        public EncoderCountDirectionTracker(ViewModelStageTransform parent)
        {
            syncLock = new object();
            encoderCountQueue = new Queue<EncoderCount>(POINTS_TO_KEEP + 1);
            this.parent = parent;
            pluckerAxisA = x => x.EncoderCountAxisA;
            pluckerAxisB = x => x.EncoderCountAxisB;
            pluckerAxisC = x => x.EncoderCountAxisC;
            // Any AxisEnabled value other than X, Y or Z gets this selector; its 0 lies inside the
            // range, so nothing is queued.
            pluckerAxisOther = x => 0;
            SetPluckerAndClearQueue();
            parent.PropertyChanged += Parent_PropertyChanged;
        }

        private void Parent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the AxisEnabled name triggers a reselect; any other property change is ignored.
            if(string.CompareOrdinal(e.PropertyName, nameof(parent.AxisEnabled)) == 0)
            {
                SetPluckerAndClearQueue();
            }
        }

        private void SetPluckerAndClearQueue()
        {
            lock (syncLock)
            {
                encoderCountQueue.Clear();
                switch (parent.AxisEnabled)
                {
                    case ViewModelStageTransform.EnabledAxis.AxisX:
                        // If the chosen axis is not enabled, plucker keeps its previous selector,
                        // yet the queue is still cleared.
                        if(parent.IsEnabledAxisX)
                        {
                            plucker = pluckerAxisA;
                        }
                        break;
                    case ViewModelStageTransform.EnabledAxis.AxisY:
                        if(parent.IsEnabledAxisY)
                        {
                            plucker = pluckerAxisB;
                        }
                        break;
                    case ViewModelStageTransform.EnabledAxis.AxisZ:
                        if(parent.IsEnabledAxisZ)
                        {
                            plucker = pluckerAxisC;
                        }
                        break;
                    default:
                        plucker = pluckerAxisOther;
                        break;
                }
            }
        }

        private bool IsInsideRange(int count)
        {
            return count < LOWER_POSITIVE_LIMIT && count > UPPER_NEGATIVE_LIMIT;
        }

        public void Add(Point_3d_type encoderCount)
        {
            lock (syncLock)
            {
                EncoderCount encoderCountConverted = new EncoderCount(encoderCount);
                if (plucker != null)
                {
                    parent.DataContextIndexOffsetWizard.CurrentEncoderReading = plucker(encoderCountConverted);
                }
                // Example: a plucked 12 reaches the wizard but is not queued, while -75 is queued
                // and may lower the minimum.
                if (plucker != null && !IsInsideRange(plucker(encoderCountConverted)))
                {
                    while (encoderCountQueue.Count >= POINTS_TO_KEEP)
                    {
                        encoderCountQueue.Dequeue();
                    }
                    // Reads back the value set just above, so it is this reading's plucked count.
                    SetMinMax(parent.DataContextIndexOffsetWizard.CurrentEncoderReading);
                    encoderCountQueue.Enqueue(encoderCountConverted);
                }
            }
        }

        public enum CountingDirection
        {
            Indeterminate,
            Up,
            Down
        }

        /// <summary>
        /// Needs five nonzero entries of one sign. For example, 80, 95, 120, 60, 70 gives Up, while
        /// four entries, or one -60 among them, gives Indeterminate.
        /// </summary>
        public CountingDirection GetCountDirection()
        {
            CountingDirection countingDirection = CountingDirection.Indeterminate;
            int trueCount = 0;
            int falseCount = 0;
            lock (syncLock)
            {
                foreach (EncoderCount encoderCountItem in encoderCountQueue)
                {
                    int encoderCountItemPlucked = plucker(encoderCountItem);
                    if (encoderCountItemPlucked > 0)
                    {
                        trueCount++;
                    }
                    else if (encoderCountItemPlucked < 0)
                    {
                        falseCount++;
                    }
                }
                if (trueCount + falseCount == POINTS_TO_KEEP)
                {
                    if (trueCount > 0 && falseCount == 0)
                    {
                        countingDirection = CountingDirection.Up;
                    }
                    else if (falseCount > 0 && trueCount == 0)
                    {
                        countingDirection = CountingDirection.Down;
                    }
                }
            }
            return countingDirection;
        }

        public int CountsPerRevolutionMaximum { get; private set; }
        public int CountsPerRevolutionMinimum { get; private set; }

        /// <summary>
        /// Called only from Add under syncLock. Both bounds start at 0, so the maximum never goes
        /// below 0 and the minimum never goes above it; readings 120, -80, 90 leave 120 and -80.
        /// </summary>
        private void SetMinMax(int countCurrent)
        {
            if (countCurrent > CountsPerRevolutionMaximum)
            {
                CountsPerRevolutionMaximum = countCurrent;
            }
            if (countCurrent < CountsPerRevolutionMinimum)
            {
                CountsPerRevolutionMinimum = countCurrent;
            }
        }

        /// <summary>
        /// This method clears out the CountsPerRevolutionMaximum and CountsPerRevolutionMinimum values in a thread safe manner.
        /// </summary>
        public void ClearMaximumValue()
        {
            // Shares syncLock with Add, so a reset cannot interleave with SetMinMax.
            lock (syncLock)
            {
                CountsPerRevolutionMaximum = 0;
                CountsPerRevolutionMinimum = 0;
            }
        }
    }
}
