using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	internal partial class FormatLinesGeneralDialog : FormatLinesGeneralDialog_Design
	{
		protected String filename_;

		protected override UiButton getBtnOk()
		{
			return base.btn_ok_;
		}

		protected override UiButton getBtnOkAll()
		{
			return base.btn_ok_all_;
		}

		protected override UiButton getBtnCancel()
		{
			return base.btn_cancel_;
		}
		public FormatLinesGeneralDialog(String filename)
		{
			try
			{
				filename_ = filename;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public override unsafe void onInitialize()
		{
			int num;
			int num2;
			base.onInitialize();
			// Every control below is filled from this style, so it must stay valid while the
			// dialog is initializing.
			GeneralLinesFormatStyle* ptr = getGeneralLinesFormatStyle();
			// Shows the first lines of the file, with 30 passed as the limit, so the user can
			// count header lines to skip.
			ClrDialogHelper.setFileHeader(filename_, 30, ed_format_header_, lbl_format_header_info_);
			ed_format_no_header_lines_.setValue((*ptr).getNumberOfLinesToSkip());
			ed_format_flag_value_.setValue((*ptr).getFlagValue());
			ed_format_undef_value_.setValue((*ptr).getUndefValue());
			ed_format_column_.setValue((*ptr).getLocationColumn());
			ed_format_column_1_.setValue((*ptr).getValueColumn());
			ed_format_column_2_.setValue((*ptr).getSecondValueColumn());
			// At most one of the three Z radio buttons ends up checked; if the style holds another
			// Z value, none is checked.
			radio_format_none_.Checked = (byte)(((*ptr).getZValueColumns() == GeneralLinesFormatStyle.ZValues.NO_Z_VALUES) ? 1 : 0) != 0;
			radio_format_always_.Checked = (byte)(((*ptr).getZValueColumns() == GeneralLinesFormatStyle.ZValues.ALWAYS_COLUMN) ? 1 : 0) != 0;
			radio_format_sometimes_.Checked = (byte)(((*ptr).getZValueColumns() == GeneralLinesFormatStyle.ZValues.SOMETIMES_COLUMN) ? 1 : 0) != 0;
			// Points and lines are mutually exclusive: exactly one of the two buttons is checked.
			if (((*ptr).getReadAsPoints()))
			{
				num2 = 1;
			}
			else
			{
				num2 = 0;
			}
			radio_format_read_as_points_.Checked = (byte)num2 != 0;
			if ((*ptr).getReadAsPoints())
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			radio_format_read_as_lines_.Checked = (byte)num != 0;
			// Handlers are attached after the initial state is set, so loading values does not
			// fire them.
			radio_format_none_.Click += onUpdateDependencies;
			radio_format_always_.Click += onUpdateDependencies;
			radio_format_sometimes_.Click += onUpdateDependencies;
			radio_format_read_as_points_.Click += onUpdateDependencies;
			radio_format_read_as_lines_.Click += onUpdateDependencies;
		}

		/// <summary>
		/// The second value column and the undefined value are editable only when Z columns are
		/// always or sometimes present; the flag value only when reading as lines.
		/// </summary>
		public override void updateDependencies()
		{
			base.updateDependencies();
			int num;
			if (radio_format_sometimes_.Checked)
			{
				num = 1;
			}
			else
			{
				if (radio_format_always_.Checked)
				{
					num = 1;
				}
				else
				{
					num = 0;
				}
			}
			ed_format_column_2_.Enabled = (byte)num != 0;
			if (radio_format_sometimes_.Checked)
			{
				num = 1;
			}
			else
			{
				if (radio_format_always_.Checked)
				{
					num = 1;
				}
				else
				{
					num = 0;
				}
			}
			ed_format_undef_value_.Enabled = (byte)num != 0;
			ed_format_flag_value_.Enabled = radio_format_read_as_lines_.Checked;
		}

		/// <summary>
		/// Exposes the same lines format style through its Style pointer.
		/// </summary>
		public unsafe Style* getStyle()
		{
			return (Style*)getGeneralLinesFormatStyle();
		}
	}
}
