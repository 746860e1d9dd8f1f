using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using UiBaseControls_NS;

namespace UiBaseDialogs_NS
{
	/// <summary>
	/// The base of the dialogs: execute() initializes, resets and shows the dialog; OK and OK for
	/// all apply the settings, Cancel leaves them.
	/// </summary>
	public class UiSimpleDialog : Form
	{
		private bool ok_for_all_;

		protected virtual UiButton getBtnOk()
		{
			return null;
		}

		protected virtual UiButton getBtnOkAll()
		{
			return null;
		}

		protected virtual UiButton getBtnCancel()
		{
			return null;
		}

		public virtual bool canInitDialog()
		{
			return true;
		}

		public virtual void onInitialize()
		{
		}

		/// <summary>
		/// Shows the settings of the command style in the named input controls.
		/// </summary>
		public virtual unsafe void reset()
		{
			exchangeValues(this, Module1.GetCommandStyle(), false);
		}

		public virtual void updateDependencies()
		{
		}

		public virtual bool isValid()
		{
			return true;
		}

		/// <summary>
		/// Keeps the values of the named input controls in the command style.
		/// </summary>
		public virtual unsafe bool apply()
		{
			exchangeValues(this, Module1.GetCommandStyle(), true);
			return true;
		}

		public virtual bool applyForAll()
		{
			return apply();
		}

		public virtual bool handleInternalEvents(bool subscribe)
		{
			return true;
		}

		protected void onUpdateDependencies(object sender, EventArgs e)
		{
			updateDependencies();
		}

		protected void onCancel(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Whether OK for all closed the dialog: its settings serve the rest of the run.
		/// </summary>
		public bool isOkForAll()
		{
			return ok_for_all_;
		}

		/// <summary>
		/// Shows the dialog modally; None when canInitDialog refused it, OK when OK or OK for all
		/// applied the settings, else Cancel.
		/// </summary>
		public DialogResult execute()
		{
			if (!canInitDialog())
			{
				return DialogResult.None;
			}
			onInitialize();
			reset();
			handleInternalEvents(true);
			updateDependencies();
			UiButton ok = getBtnOk();
			UiButton ok_all = getBtnOkAll();
			UiButton cancel = getBtnCancel();
			EventHandler on_ok = (sender, e) => close(isValid() && apply(), false);
			EventHandler on_ok_all = (sender, e) => close(isValid() && applyForAll(), true);
			if (ok != null)
			{
				ok.Click += on_ok;
				AcceptButton = ok;
			}
			if (ok_all != null)
			{
				ok_all.Click += on_ok_all;
			}
			if (cancel != null)
			{
				cancel.Click += onCancel;
				CancelButton = cancel;
			}
			try
			{
				return ShowDialog();
			}
			finally
			{
				handleInternalEvents(false);
			}
		}

		private void close(bool applied, bool for_all)
		{
			if (applied)
			{
				ok_for_all_ = for_all;
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Moves the values of the named check boxes, radio buttons, edits and combos below the
		/// parent into the style (to_style) or back; nothing without a style.
		/// </summary>
		internal static unsafe void exchangeValues(Control parent, Style* style, bool to_style)
		{
			if (style == null)
			{
				return;
			}
			Dictionary<string, string> values = Module1.GetStyleValues(style);
			foreach (Control control in inputControls(parent))
			{
				if (to_style)
				{
					values[control.Name] = control is ButtonBase ? isChecked(control).ToString()
						: control is ComboBox combo ? combo.SelectedIndex.ToString() : control.Text;
				}
				else if (values.TryGetValue(control.Name, out string value))
				{
					if (control is CheckBox check)
					{
						check.Checked = bool.Parse(value);
					}
					else if (control is RadioButton radio)
					{
						radio.Checked = bool.Parse(value);
					}
					else if (control is ComboBox combo)
					{
						combo.SelectedIndex = Math.Min(int.Parse(value), combo.Items.Count - 1);
					}
					else
					{
						control.Text = value;
					}
				}
			}
			if (to_style)
			{
				Module1.SetStyleValues(style, values);
			}
		}

		private static bool isChecked(Control control)
		{
			return control is CheckBox check ? check.Checked : ((RadioButton)control).Checked;
		}

		private static IEnumerable<Control> inputControls(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				if (control.Name.Length != 0 && (control is CheckBox || control is RadioButton || control is TextBoxBase || control is ComboBox))
				{
					yield return control;
				}
				foreach (Control child in inputControls(control))
				{
					yield return child;
				}
			}
		}
	}

	public enum TooltipType
	{
		ToolTip_Title,
		ToolTip_Description
	}

	/// <summary>
	/// One line of a tooltip.
	/// </summary>
	public class TooltipInfo
	{
		public TooltipType ItemType { get; set; }

		public string Text { get; set; }
	}

	/// <summary>
	/// Gives controls a tooltip made of TooltipInfo lines.
	/// </summary>
	public class UiTooltipProvider : Component, ISupportInitialize
	{
		private readonly Dictionary<Control, List<TooltipInfo>> tooltips_ = new Dictionary<Control, List<TooltipInfo>>();
		private readonly ToolTip tooltip_;

		public UiTooltipProvider(IContainer container)
		{
			container.Add(this);
			tooltip_ = new ToolTip(container);
		}

		public List<TooltipInfo> GetTooltip(Control control)
		{
			if (!tooltips_.TryGetValue(control, out List<TooltipInfo> infos))
			{
				tooltips_[control] = infos = new List<TooltipInfo>();
			}
			return infos;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
			foreach (KeyValuePair<Control, List<TooltipInfo>> pair in tooltips_)
			{
				tooltip_.SetToolTip(pair.Key, string.Join(Environment.NewLine, pair.Value.Select(info => info.Text)));
			}
		}
	}
}
