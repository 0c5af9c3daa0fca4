/*
 * Helpers for WinForms validation. ClearErrorState marks validation as passed and blanks the
 * control's error text. ToEmpty overwrites every array element with an empty string in place and
 * returns the same array, or null.
 */
using System.Windows.Forms;

namespace ViewModels
{
    public static class Extensions
    {
        public static void ClearErrorState(this Control control, ErrorProvider errorProvider, ref bool shallWeCancel)
        {
            shallWeCancel = false;
            // for handling any validation events where we just want to clear the error state.
            if (control != null)
            {
                errorProvider.SetError(control, string.Empty);
            }
        }

        public static string[] ToEmpty(this string[] strs)
        {
            if (strs != null)
            {
                for(int i = 0; i < strs.Length; i++)
                {
                    strs[i] = string.Empty;
                }
            }
            return strs;
        }
    }
}
