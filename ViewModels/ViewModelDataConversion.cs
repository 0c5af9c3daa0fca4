/*
 * Base for view models that show lengths in user units and convert them to meters. ConvertToMeters
 * multiplies by the factor and ConvertToUserUnits divides by it, so a factor of 0.001 turns 5 into
 * 0.005. SetUnits stores the factor, refreshes the text fields, then raises
 * TextFieldsUpdatedDueToUnitChange; the factor starts at 1.
 */
using System;

namespace ViewModels
{
    public abstract class ViewModelDataConversion : ViewModelBase
    {
        private float metersPerUserUnits;

        protected abstract void UpdateTextFields();
        public event EventHandler TextFieldsUpdatedDueToUnitChange;

        public ViewModelDataConversion() : base()
        {
            metersPerUserUnits = 1;
        }
        protected void SetUnits(float metersPerUserUnits)
        {
            this.metersPerUserUnits = metersPerUserUnits;
            UpdateTextFields();
            TextFieldsUpdatedDueToUnitChange?.Invoke(this, new EventArgs());
        }

        protected float ConvertToMeters(float itemInUserUnits)
        {
            return itemInUserUnits * metersPerUserUnits;
        }
        protected float ConvertToUserUnits(float itemInMeters)
        {
            return itemInMeters / metersPerUserUnits;
        }
    }
}
