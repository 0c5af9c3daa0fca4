/*
 * Validates WinForms text boxes holding unsigned, signed or float values and reports the result
 * through an ErrorProvider and the box's ModifyBorder flag. The three ValidateTheBasics methods
 * run one ladder of checks (empty, parse, minimum, maximum, then an optional caller check) and
 * stop at the first failure, which sets the error text. Passing every step clears the error
 * instead. Each method returns true when the input fails, the value a Validating handler would put
 * in Cancel, and ValidateAll runs a list of such handlers until one cancels.
 */
using StageHelperClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace ViewModels
{
    public static class UIUtilities
    {
        /// <summary>
        /// Bounds come from the pluckers, or else from uint's full range, so without
        /// minValuePlucker the minimum check never fires. The message prefix is the tooltip text if
        /// the control has one, else the fallback, trimmed and with one trailing period dropped: a
        /// tooltip of "Line count." gives "Line count is empty."
        /// </summary>
        public static bool ValidateTheBasicsUInt<T>(bool allowSpaces, T dataContext, ToolTip toolTip, string controlContentsDescriptionFallback, TextBoxWithColoredBorder control, ErrorProvider errorProvider, Func<T, uint> maxValuePlucker = null, Func<T, uint> minValuePlucker = null, Func<T, uint, ValidationResult> additionalValidation = null)
        {
            // Starts as failure, and only ClearErrorState sets it to false, so every SetError
            // branch leaves it true.
            bool shallWeCancel = true;
            uint value = 0;
            // Each plucker reads its bound from dataContext at call time, so a bound can depend on
            // other values in the data context.
            uint maximum = maxValuePlucker != null ? maxValuePlucker(dataContext) : uint.MaxValue;
            uint minimum = minValuePlucker != null ? minValuePlucker(dataContext) : uint.MinValue;
            string descriptionOfControlContents = (toolTip != null && control != null && !string.IsNullOrEmpty(toolTip.GetToolTip(control))) ? toolTip.GetToolTip(control).Trim() : controlContentsDescriptionFallback?.Trim() ?? string.Empty;
            if (descriptionOfControlContents.EndsWith("."))
            {
                descriptionOfControlContents = descriptionOfControlContents.Remove(descriptionOfControlContents.Length - 1);
            }
            // Empty text is an error only when allowSpaces is false. Whitespace-only text is not
            // empty here; it goes on to the parse step and fails there.
            if (string.IsNullOrEmpty(control.Text))
            {
                if (!allowSpaces)
                {
                    errorProvider.SetError(control, descriptionOfControlContents + " is empty.");
                }
                else
                {
                    control.ClearErrorState(errorProvider, ref shallWeCancel);
                }
            }
            else if (!uint.TryParse(control.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                errorProvider.SetError(control, descriptionOfControlContents + " is not an unsigned integer.");
            }
            else if (value < minimum)
            {
                errorProvider.SetError(control, string.Format("{0} must be greater than or equal to {1}.", descriptionOfControlContents, minimum));
            }
            else if (value > maximum)
            {
                errorProvider.SetError(control, string.Format("{0} must be less than or equal to {1}.", descriptionOfControlContents, maximum));
            }
            else if (additionalValidation != null)
            {
                ValidationResult additionalValidationResult = additionalValidation(dataContext, value);
                // The caller's check reports failure by returning Result true, and its Description
                // is appended to the prefix: a Description of "must be even" with a prefix of
                // Count yields "Count must be even."
                if (additionalValidationResult.Result)
                {
                    errorProvider.SetError(control, descriptionOfControlContents + " " + additionalValidationResult.Description + ".");
                }
                else
                {
                    control.ClearErrorState(errorProvider, ref shallWeCancel);
                }
            }
            else
            {
                control.ClearErrorState(errorProvider, ref shallWeCancel);
            }
            // Keeps the box's border state in step with the value the caller will use for Cancel.
            control.ModifyBorder = shallWeCancel;
            return shallWeCancel;
        }

        /// <summary>
        /// Same ladder as ValidateTheBasicsUInt, but the default bounds are int.MinValue and
        /// int.MaxValue, so negatives pass unless minValuePlucker narrows the range.
        /// </summary>
        public static bool ValidateTheBasicsInt<T>(bool allowSpaces, T dataContext, ToolTip toolTip, string controlContentsDescriptionFallback, TextBoxWithColoredBorder control, ErrorProvider errorProvider, Func<T, int> maxValuePlucker = null, Func<T, int> minValuePlucker = null, Func<T, int, ValidationResult> additionalValidation = null)
        {
            bool shallWeCancel = true;
            int value = 0;
            int maximum = maxValuePlucker != null ? maxValuePlucker(dataContext) : int.MaxValue;
            int minimum = minValuePlucker != null ? minValuePlucker(dataContext) : int.MinValue;
            string descriptionOfControlContents = (toolTip != null && control != null && !string.IsNullOrEmpty(toolTip.GetToolTip(control))) ? toolTip.GetToolTip(control).Trim() : controlContentsDescriptionFallback?.Trim() ?? string.Empty;
            if (descriptionOfControlContents.EndsWith("."))
            {
                descriptionOfControlContents = descriptionOfControlContents.Remove(descriptionOfControlContents.Length - 1);
            }
            if (string.IsNullOrEmpty(control.Text))
            {
                if (!allowSpaces)
                {
                    errorProvider.SetError(control, descriptionOfControlContents + " is empty.");
                }
                else
                {
                    control.ClearErrorState(errorProvider, ref shallWeCancel);
                }
            }
            else if (!int.TryParse(control.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                errorProvider.SetError(control, descriptionOfControlContents + " is not an integer.");
            }
            else if (value < minimum)
            {
                errorProvider.SetError(control, string.Format("{0} must be greater than or equal to {1}.", descriptionOfControlContents, minimum));
            }
            else if (value > maximum)
            {
                errorProvider.SetError(control, string.Format("{0} must be less than or equal to {1}.", descriptionOfControlContents, maximum));
            }
            else if (additionalValidation != null)
            {
                ValidationResult additionalValidationResult = additionalValidation(dataContext, value);
                if (additionalValidationResult.Result)
                {
                    errorProvider.SetError(control, descriptionOfControlContents + " " + additionalValidationResult.Description + ".");
                }
                else
                {
                    control.ClearErrorState(errorProvider, ref shallWeCancel);
                }
            }
            else
            {
                control.ClearErrorState(errorProvider, ref shallWeCancel);
            }
            control.ModifyBorder = shallWeCancel;
            return shallWeCancel;
        }

        /// <summary>
        /// Same ladder again; the default minimum is float.MinValue, the most negative float, not
        /// the smallest positive one.
        /// </summary>
        public static bool ValidateTheBasicsFloat<T>(bool allowSpaces, T dataContext, ToolTip toolTip, string controlContentsDescriptionFallback, TextBoxWithColoredBorder control, ErrorProvider errorProvider, Func<T, float> maxValuePlucker = null, Func<T, float> minValuePlucker = null, Func<T, float, ValidationResult> additionalValidation = null)
        {
            bool shallWeCancel = true;
            float value = 0;
            float maximum = maxValuePlucker != null ? maxValuePlucker(dataContext) : float.MaxValue;
            float minimum = minValuePlucker != null ? minValuePlucker(dataContext) : float.MinValue;
            string descriptionOfControlContents = (toolTip != null && control != null && !string.IsNullOrEmpty(toolTip.GetToolTip(control))) ? toolTip.GetToolTip(control).Trim() : controlContentsDescriptionFallback?.Trim() ?? string.Empty;
            if (descriptionOfControlContents.EndsWith("."))
            {
                descriptionOfControlContents = descriptionOfControlContents.Remove(descriptionOfControlContents.Length - 1);
            }
            if (string.IsNullOrEmpty(control.Text))
            {
                if (!allowSpaces)
                {
                    errorProvider.SetError(control, descriptionOfControlContents + " is empty.");
                }
                else
                {
                    control.ClearErrorState(errorProvider, ref shallWeCancel);
                }
            }
            else if (!float.TryParse(control.Text, out value))
            {
                errorProvider.SetError(control, descriptionOfControlContents + " is not a floating point value.");
            }
            else if (value < minimum)
            {
                errorProvider.SetError(control, string.Format("{0} must be greater than or equal to {1}.", descriptionOfControlContents, minimum));
            }
            else if (value > maximum)
            {
                errorProvider.SetError(control, string.Format("{0} must be less than or equal to {1}.", descriptionOfControlContents, maximum));
            }
            else if (additionalValidation != null)
            {
                ValidationResult additionalValidationResult = additionalValidation(dataContext, value);
                if (additionalValidationResult.Result)
                {
                    errorProvider.SetError(control, descriptionOfControlContents + " " + additionalValidationResult.Description + ".");
                }
                else
                {
                    control.ClearErrorState(errorProvider, ref shallWeCancel);
                }
            }
            else
            {
                control.ClearErrorState(errorProvider, ref shallWeCancel);
            }
            control.ModifyBorder = shallWeCancel;
            return shallWeCancel;
        }

        /// <summary>
        /// Returns true as soon as one validation sets Cancel and skips the rest. The same
        /// CancelEventArgs is passed to each validation, and an empty list returns false.
        /// </summary>
        public static bool ValidateAll(IList<Action<CancelEventArgs>> validations)
        {
            bool shallWeCancel = false;
            CancelEventArgs cancelEventArgs = new CancelEventArgs();
            foreach (var validation in validations)
            {
                validation(cancelEventArgs);
                shallWeCancel = cancelEventArgs.Cancel;
                if (shallWeCancel)
                {
                    break;
                }
            }
            return shallWeCancel;
        }
    }
}
