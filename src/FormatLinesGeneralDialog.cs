/*
 * Edits a general-lines import format style. onInitialize reads every setting from the style
 * returned by getGeneralLinesFormatStyle into the edit boxes and radio buttons, then hooks the
 * five radios so a click reruns the dependency update. updateDependencies enables or disables the
 * value boxes according to the z-value and read-mode choices. getStyle hands out the same style
 * pointer as a base Style. The three button getters give the base dialog the designer's OK, OK for
 * all and Cancel buttons.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	internal partial class FormatLinesGeneralDialog : FormatLinesGeneralDialog_Design
	{
		/// <summary>
		/// The file whose header is shown in the header box.
		/// </summary>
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
		/// <summary>
		/// If storing the name throws, the base dialog is disposed and the exception is rethrown.
		/// </summary>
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
			int read_as_lines;
			int read_as_points;
			base.onInitialize();
			GeneralLinesFormatStyle* style = getGeneralLinesFormatStyle();
			ClrDialogHelper.setFileHeader(filename_, 30, ed_format_header_, lbl_format_header_info_);
			ed_format_no_header_lines_.setValue((*style).getNumberOfLinesToSkip());
			ed_format_flag_value_.setValue((*style).getFlagValue());
			ed_format_undef_value_.setValue((*style).getUndefValue());
			ed_format_column_.setValue((*style).getLocationColumn());
			ed_format_column_1_.setValue((*style).getValueColumn());
			ed_format_column_2_.setValue((*style).getSecondValueColumn());
			// Each z radio is checked only when the style's mode equals its value, so at most one
			// of the three is set.
			radio_format_none_.Checked = (((*style).getZValueColumns() == GeneralLinesFormatStyle.ZValues.NO_Z_VALUES) ? 1 : 0) != 0;
			radio_format_always_.Checked = (((*style).getZValueColumns() == GeneralLinesFormatStyle.ZValues.ALWAYS_COLUMN) ? 1 : 0) != 0;
			radio_format_sometimes_.Checked = (((*style).getZValueColumns() == GeneralLinesFormatStyle.ZValues.SOMETIMES_COLUMN) ? 1 : 0) != 0;
			// read_as_points and read_as_lines are always opposite, so exactly one of the two
			// radios is checked.
			if (((*style).getReadAsPoints()))
			{
				read_as_points = 1;
			}
			else
			{
				read_as_points = 0;
			}
			radio_format_read_as_points_.Checked = read_as_points != 0;
			if ((*style).getReadAsPoints())
			{
				read_as_lines = 0;
			}
			else
			{
				read_as_lines = 1;
			}
			radio_format_read_as_lines_.Checked = read_as_lines != 0;
			// Handlers are attached after the initial values are set, so loading the style raises
			// no click.
			radio_format_none_.Click += onUpdateDependencies;
			radio_format_always_.Click += onUpdateDependencies;
			radio_format_sometimes_.Click += onUpdateDependencies;
			radio_format_read_as_points_.Click += onUpdateDependencies;
			radio_format_read_as_lines_.Click += onUpdateDependencies;
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
			// The second value column and the undef value are enabled only when z values come
			// always or sometimes; with none, both are disabled. The flag value is enabled only
			// when reading as lines.
			int has_z_column;
			if (radio_format_sometimes_.Checked)
			{
				has_z_column = 1;
			}
			else
			{
				if (radio_format_always_.Checked)
				{
					has_z_column = 1;
				}
				else
				{
					has_z_column = 0;
				}
			}
			ed_format_column_2_.Enabled = has_z_column != 0;
			if (radio_format_sometimes_.Checked)
			{
				has_z_column = 1;
			}
			else
			{
				if (radio_format_always_.Checked)
				{
					has_z_column = 1;
				}
				else
				{
					has_z_column = 0;
				}
			}
			ed_format_undef_value_.Enabled = has_z_column != 0;
			ed_format_flag_value_.Enabled = radio_format_read_as_lines_.Checked;
		}

		/// <summary>
		/// The same pointer as getGeneralLinesFormatStyle, cast to the base Style type.
		/// </summary>
		public unsafe Style* getStyle()
		{
			return (Style*)getGeneralLinesFormatStyle();
		}
	}
}
