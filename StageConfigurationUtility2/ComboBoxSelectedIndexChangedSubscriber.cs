/*
 * Wraps one combo box's SelectedIndexChanged handler so a wizard can attach and detach it without
 * doubling it. It can also select a unit from the rotary table view model's unit list.
 */
using System;
using System.Windows.Forms;
using ViewModels;

namespace StageConfigurationUtility2
{
	public class ComboBoxSelectedIndexChangedSubscriber
	{
		private bool isSubscribed;
		public ViewModelRotaryTableSettings ViewModelRotaryTableSettings { get; private set; }
		public WizardForm WizardForm { get; private set; }
		public ComboBox ComboBox { get; private set; }
		public EventHandler Handler { get; private set; }

		public ComboBoxSelectedIndexChangedSubscriber(WizardForm wizardForm, ComboBox comboBox, EventHandler handler)
		{
			this.ViewModelRotaryTableSettings = wizardForm.ViewModelRotaryTableSettings;
			this.WizardForm = wizardForm;
			this.ComboBox = comboBox;
			this.Handler = handler;
		}

		/// <summary>
		/// Selects the descriptor whose UserUnits match. Assigning only when the selection differs
		/// avoids a redundant change. If several match, the last one wins; if none match, the
		/// selection stays as it was.
		/// </summary>
		public void UpdateComboBox(ScanPackHelper.UserUnits userUnits)
		{
			foreach (UnitDescriptor ud in this.ViewModelRotaryTableSettings.BindingListUnits)
			{
				if (userUnits == ud.UserUnits && ComboBox.SelectedItem != ud)
				{
					ComboBox.SelectedItem = ud;
				}
			}
		}

		/// <summary>
		/// The isSubscribed flag makes repeated Subscribe or Unsubscribe calls add or remove the
		/// handler at most once.
		/// </summary>
		public void Subscribe()
		{
			if (!isSubscribed)
			{
				ComboBox.SelectedIndexChanged += Handler;
				isSubscribed = true;
			}
		}

		public void Unsubscribe()
		{
			if (isSubscribed)
			{
				ComboBox.SelectedIndexChanged -= Handler;
				isSubscribed = false;
			}
		}
	}
}
