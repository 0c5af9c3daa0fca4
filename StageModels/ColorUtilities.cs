using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StageHelperClasses;
using ViewModels;

namespace StageModels
{
    /// <summary>
    /// Turns mapped input controls red when a rotary table property is edited, and marks the
    /// settings dirty.
    /// </summary>
    public static class ColorUtilities
    {
        #region set control color

        public static void SetColor(ViewModelRotaryTableSettings dataContext, Dictionary <string, Control> propertyMap, string propertyName, bool setToRed = true)
        {
            // The idea here is to turn properties red if attempting to change them BUT ONLY
            // when not performing configuration file IO. The call to SetColor is FIRST
            // executed during the call to set the value of the property. Then, execution
            // gives immediate opportunity for the calling code to update the value, and then
            // it invokes OnPropertyChanged. We bail out of the loop/inspection function is we
            // are loading XML data (assuming we are not ingesting color images).
            if (!setToRed || (!dataContext.IsIngesting && !ModelBase.IsLoading))
            {
                // An empty or null property name matches every entry; otherwise keys match
                // ignoring case.
                foreach (var entry in propertyMap)
                    if (string.IsNullOrEmpty(propertyName) || String.Compare(propertyName, entry.Key, StringComparison.InvariantCultureIgnoreCase) == 0)
                    {
                        entry.Value.SetRed(setToRed);
                        // Only turning a control red counts as an edit; clearing the color leaves
                        // the dirty state alone.
                        if (setToRed)
                            dataContext.SetDirty();
                    }
            }
        }

        #endregion
    }
}
