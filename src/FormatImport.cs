using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	// The import parts of the points, general lines, generic shapes and file pair classes.

	internal partial class PointsFormatDialog
	{
		private static readonly string[] column_types_ = { "", "Well name", "Date", "X", "Y", "Z", "TVD", "MD", "TWT", "Depth datum", "Time datum", "TWT offset", "Velocity", "Attribute" };
		private static readonly string[] row_names_ = { "Type", "Name", "Value type", "Template" };

		/// <summary>
		/// Shows the file's first lines, the project's datums and wells; the well the file names
		/// is the one the points connect to.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			Text = string.Format("{0} : {1}", Text, Path.GetFileName(file_name_));
			ClrDialogHelper.setFileHeader(file_name_, 200, ed_format_header_, lbl_format_header_info_);
			Module1.SetStrings(type_names_, new List<string> { "Continuous", "Discrete", "Text", Module1.date() });
			Module1.SetStrings(subject_names_, Module1.GetChildNames((NamedSubject*)Module1.GetProjectTemplateFolder(false)).ToList());
			List<int> datums = new[] { (int)Module1.getCmbf() }.Concat(Module1.FindAllByKind(SubjectKind.Datum)).ToList();
			foreach (UiBitmapComboBox list in new[] { cb_datum_list_, cb_time_datum_list_ })
			{
				list.setSubjects(datums, datums.Select(d => Module1.GetString((ResourceSlot*)&((NamedSubject*)d)->name_)));
				list.SelectedIndex = 0;
			}
			initializeConnectedWell(Path.GetFileNameWithoutExtension(file_name_));
		}

		/// <summary>
		/// Lists the project's wells; the named one (or, without a name, the one named as the
		/// header) is chosen, else the points go to a new well of the header's name.
		/// </summary>
		internal unsafe void initializeConnectedWell(string header, string well_name)
		{
			List<int> wells = Module1.FindAllByKind(SubjectKind.Well);
			List<string> names = wells.ConvertAll(w => Module1.GetString((ResourceSlot*)&((NamedSubject*)w)->name_));
			tree_well_list_.setSubjects(wells, names);
			int index = names.IndexOf(well_name ?? header);
			tree_well_list_.SelectedIndex = index >= 0 ? index : names.Count != 0 ? 0 : -1;
			ed_well_name_.Text = header;
			radio_connect_to_well_trace_.Checked = index >= 0;
			radio_connect_to_well_name_.Checked = index < 0;
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
			{
				return false;
			}
			if (subscribe)
			{
				btn_col_append_.Click += onColAppend;
				btn_col_delete_.Click += onColDelete;
				cb_datum_list_.SelectedIndexChanged += onSelectDepthDatumSubject;
				cb_time_datum_list_.SelectedIndexChanged += onSelectTimeDatumSubject;
				chk_velocity_.Click += onUpdateDependenciesBuffering;
				radio_connect_to_well_name_.Click += onUpdateDependenciesBuffering;
				radio_connect_to_well_trace_.Click += onUpdateDependenciesBuffering;
			}
			else
			{
				btn_col_append_.Click -= onColAppend;
				btn_col_delete_.Click -= onColDelete;
				cb_datum_list_.SelectedIndexChanged -= onSelectDepthDatumSubject;
				cb_time_datum_list_.SelectedIndexChanged -= onSelectTimeDatumSubject;
				chk_velocity_.Click -= onUpdateDependenciesBuffering;
				radio_connect_to_well_name_.Click -= onUpdateDependenciesBuffering;
				radio_connect_to_well_trace_.Click -= onUpdateDependenciesBuffering;
			}
			return true;
		}

		private void onColAppend(object sender, EventArgs e)
		{
			tbl_points_format_.setNoCols(tbl_points_format_.getNoCols() + 1);
			onUpdateDependenciesBuffering(sender, e);
		}

		/// <summary>
		/// The table has its four rows, and, when it has no columns yet, one column for each value
		/// of the file's first line after the header lines.
		/// </summary>
		private void resetTable()
		{
			if (tbl_points_format_.getNoCols() == 0)
			{
				string line = File.Exists(file_name_) ? File.ReadLines(file_name_).Skip(Math.Max(0, ed_header_lines_.getInt())).FirstOrDefault() : null;
				tbl_points_format_.setNoCols(Math.Max(1, (line ?? "").Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Length));
			}
			while (tbl_points_format_.getNoRows() < row_names_.Length)
			{
				tbl_points_format_.insertRow(tbl_points_format_.getNoRows() + 1);
			}
			onUpdateDependenciesBuffering(this, EventArgs.Empty);
		}

		/// <summary>
		/// Notes what the column holds and makes its cells: its type; for an attribute also its
		/// name, value type and template, which other columns do not have (their values are
		/// cleared unless the values are kept while the columns are rebuilt).
		/// </summary>
		private unsafe void updateColumn(int col)
		{
			UiPointsFormatTable table = tbl_points_format_;
			string type = table.getString(1, col);
			has_well_name_ |= type == "Well name";
			has_date_ |= type == "Date" || hasDate(col);
			has_z_ |= type == "Z";
			has_tvd_ |= type == "TVD";
			has_md_ |= type == "MD";
			has_twt_ |= type == "TWT";
			has_depth_datum_ |= type == "Depth datum";
			has_time_datum_ |= type == "Time datum";
			has_twt_offset_ |= type == "TWT offset";
			has_velocity_ |= type == "Velocity";
			bool attribute = type == "Attribute";
			string[] values = { type, table.getString(2, col), table.getString(3, col), table.getString(4, col) };
			table.makeGeneralCB(1, col, column_types_, "What the column holds");
			table.makeGeneralCB(3, col, Module1.ToStringArray(type_names_), "The kind of the attribute's values");
			table.makeGeneralCB(4, col, new[] { "" }.Concat(Module1.ToStringArray(subject_names_)).ToArray(), "The attribute's template");
			for (int row = 1; row <= row_names_.Length; row++)
			{
				table.setString(row, col, row == 1 || attribute || is_buffer_values_ ? values[row - 1] : "");
				table.setEnable(row, col, row == 1 || attribute, true);
			}
		}

		/// <summary>
		/// The columns are headed by their number in the file, the rows by what they hold.
		/// </summary>
		private void setColHeadings()
		{
			for (int col = 1; col <= tbl_points_format_.getNoCols(); col++)
			{
				tbl_points_format_.makeHeader(0, col, col.ToString(CultureInfo.InvariantCulture), "Column of the file", 90);
			}
			for (int row = 1; row <= Math.Min(row_names_.Length, tbl_points_format_.getNoRows()); row++)
			{
				tbl_points_format_.setString(row, 0, row_names_[row - 1]);
			}
		}

		/// <summary>
		/// Without a well name column the points go to the chosen well; dates need their format,
		/// depths their datum and times their time datum, unless a column gives it.
		/// </summary>
		private void enableControls()
		{
			radio_connect_to_well_name_.Enabled = radio_connect_to_well_trace_.Enabled = !has_well_name_;
			ed_well_name_.Enabled = !has_well_name_ && radio_connect_to_well_name_.Checked;
			tree_well_list_.Enabled = !has_well_name_ && radio_connect_to_well_trace_.Checked;
			ui_date_format_part_.Enabled = has_date_;
			chk_force_negative_z_.Enabled = has_z_ || has_tvd_;
			cb_datum_list_.Enabled = ed_datum_.Enabled = (has_z_ || has_tvd_ || has_md_) && !has_depth_datum_;
			cb_time_datum_list_.Enabled = chk_force_negative_time_.Enabled = has_twt_ && !has_time_datum_;
		}

		/// <summary>
		/// A user-defined time datum takes the elevation, time and velocity typed here; another
		/// datum gives them. The velocity is used only with its box checked.
		/// </summary>
		private unsafe void updateTimeAndVelocity(object sender, EventArgs e)
		{
			bool own = cb_time_datum_list_.Enabled && getTimeDatumSubject() == Module1.getCmbf();
			ed_elevation_.Enabled = ed_time_.Enabled = chk_velocity_.Enabled = own;
			ed_velocity_.Enabled = own && chk_velocity_.Checked;
		}

		/// <summary>
		/// The import's points style, or null.
		/// </summary>
		private unsafe ImportPointsStyleBase* getImportStyle()
		{
			Style* style = Module1.GetCommandStyle();
			return style != null && style->kind_ == (int)StyleKind.PointsImport ? (ImportPointsStyleBase*)Module1.GetStyleObject(style) : null;
		}

		/// <summary>
		/// User-defined datums keep their depth, elevation, time and velocity in the style.
		/// </summary>
		public override unsafe bool apply()
		{
			ImportPointsStyleBase* style = getImportStyle();
			if (style != null && getDepthDatumSubject() == Module1.getCmbf())
			{
				style->depth_ = ed_datum_.getDouble();
			}
			if (style != null && getTimeDatumSubject() == Module1.getCmbf())
			{
				style->elevation_ = ed_elevation_.getDouble();
				style->time_ = ed_time_.getDouble();
				style->velocity_ = ed_velocity_.getDouble();
				style->is_velocity_ = chk_velocity_.Checked;
			}
			return base.apply();
		}
	}

	internal partial class CrossplotFormatDialog
	{
		/// <summary>
		/// Shows the file in the title and its first lines; the line-for-name boxes switch their
		/// edits.
		/// </summary>
		public override void onInitialize()
		{
			base.onInitialize();
			setDialogTitle();
			ClrDialogHelper.setFileHeader(filename_, 200, ed_format_header_, lbl_format_header_info_);
			chk_use_line_for_name1_.Click += onUpdateDependencies;
			chk_use_line_for_name2_.Click += onUpdateDependencies;
		}
	}

	internal partial class FormatLinesGeneralDialog
	{
		/// <summary>
		/// The import's general lines style.
		/// </summary>
		private unsafe GeneralLinesFormatStyle* getGeneralLinesFormatStyle()
		{
			return (GeneralLinesFormatStyle*)Module1.GetStyleObject(Module1.GetCommandStyle());
		}

		public override unsafe bool apply()
		{
			GeneralLinesFormatStyle* style = getGeneralLinesFormatStyle();
			style->lines_to_skip_ = ed_format_no_header_lines_.getInt();
			style->flag_value_ = ed_format_flag_value_.getDouble();
			style->undef_value_ = ed_format_undef_value_.getDouble();
			style->location_column_ = ed_format_column_.getInt();
			style->value_column_ = ed_format_column_1_.getInt();
			style->second_value_column_ = ed_format_column_2_.getInt();
			style->z_values_ = (int)(radio_format_always_.Checked ? GeneralLinesFormatStyle.ZValues.ALWAYS_COLUMN
				: radio_format_sometimes_.Checked ? GeneralLinesFormatStyle.ZValues.SOMETIMES_COLUMN : GeneralLinesFormatStyle.ZValues.NO_Z_VALUES);
			style->read_as_points_ = radio_format_read_as_points_.Checked;
			return base.apply();
		}
	}

	internal partial class FormatCommonDialog
	{
		/// <summary>
		/// The file's X, Y and Z ranges as read (the first three numbers of each line).
		/// </summary>
		private double[] ranges_;

		/// <summary>
		/// Shows the subject's name and type, the project's templates, and the conversions and
		/// force negative choice that the description offers, as last chosen.
		/// </summary>
		public override unsafe void onInitialize()
		{
			base.onInitialize();
			ed_name_.Text = subject_ != null ? Module1.GetString((ResourceSlot*)&subject_->named_.name_) : Path.GetFileNameWithoutExtension(Module1.GetImportFile() ?? "");
			cb_type_.Text = type_ != null ? new string(type_) : "";
			NamedSubject* root = (NamedSubject*)UiBase_NS.UiActions.getCurrentlySelectedProjectRoot();
			cb_category_.setSubjects(Module1.GetChildren(root), Module1.GetChildNames(root));
			foreach (UiComboBox conversion in new[] { cb_convert_x_y_, cb_convert_z_ })
			{
				foreach (unitsKit.DistanceConv value in Enum.GetValues(typeof(unitsKit.DistanceConv)))
				{
					conversion.addItem(unitsKit.getName(value), (int)value);
				}
			}
			cb_convert_x_y_.setSelectedItem((int)prev_conv_xy_);
			cb_convert_z_.setSelectedItem((int)prev_conv_z_);
			cb_convert_x_y_.Visible = lbl_static_x_.Visible = lbl_static_y_.Visible = show_xy_conversion_option_;
			cb_convert_z_.Visible = lbl_static_z_.Visible = show_z_conversion_option_;
			chk_force_negative_.Visible = show_force_negative_option_;
			chk_force_negative_.Checked = prev_force_negative_;
			ranges_ = readRanges();
		}

		/// <summary>
		/// The ranges are shown converted as chosen.
		/// </summary>
		public override unsafe void updateDependencies()
		{
			base.updateDependencies();
			Vertex3 factor;
			getCurrentConversionFactor(&factor);
			double[] factors = { factor.x, factor.x, factor.y, factor.y, factor.z, factor.z };
			Label[] labels = { ed_xmin_, ed_xmax_, ed_ymin_, ed_ymax_, ed_zmin_, ed_zmax_ };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].Text = ranges_ != null ? (ranges_[i] * factors[i]).ToString("0.###", CultureInfo.InvariantCulture) : "";
			}
		}

		private double[] readRanges()
		{
			string file = Module1.GetImportFile();
			List<double[]> points = new List<double[]>();
			try
			{
				foreach (string line in file != null ? File.ReadLines(file) : Enumerable.Empty<string>())
				{
					double[] values = line.Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Take(3)
						.Select(v => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : double.NaN).ToArray();
					if (values.Length == 3 && !values.Any(double.IsNaN))
					{
						points.Add(values);
					}
				}
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
			}
			return points.Count == 0 ? null : Enumerable.Range(0, 6).Select(i => i % 2 == 0 ? points.Min(p => p[i / 2]) : points.Max(p => p[i / 2])).ToArray();
		}

		/// <summary>
		/// The chosen conversions and force negative choice serve the import (the static queries)
		/// and the next dialog.
		/// </summary>
		public override bool apply()
		{
			true_conv_xy_ = prev_conv_xy_ = show_xy_conversion_option_ ? (unitsKit.DistanceConv)cb_convert_x_y_.getInt() : unitsKit.DistanceConv.NO_CONVERSION;
			true_conv_z_ = prev_conv_z_ = show_z_conversion_option_ ? (unitsKit.DistanceConv)cb_convert_z_.getInt() : unitsKit.DistanceConv.NO_CONVERSION;
			true_force_negative_ = prev_force_negative_ = chk_force_negative_.Checked;
			return base.apply();
		}
	}

	internal partial class MatchBuddyFilenamesDialog
	{
		/// <summary>
		/// One row a pair: each main file (those of the first file's extension, or every other
		/// file) with the spec file of the same name, all spec files to choose from.
		/// </summary>
		private unsafe void resetTable()
		{
			string[] files = Module1.ToStringArray(filenames_);
			Module1.SetStrings(shortnames_, files.Select(Path.GetFileName).ToList());
			string[] names = Module1.ToStringArray(shortnames_);
			string[] mains = names.Where(n => Path.GetExtension(n) == Path.GetExtension(names[0])).ToArray();
			if (mains.Length * 2 != names.Length)
			{
				mains = names.Where((n, i) => i % 2 == 0).ToArray();
			}
			string[] specs = names.Except(mains).ToArray();
			for (int row = 1; row <= mains.Length; row++)
			{
				string main = mains[row - 1];
				tbl_table_.insertRow(row);
				tbl_table_.setString(row, 1, main);
				tbl_table_.setEnable(row, 1, false, false);
				tbl_table_.makeGeneralCB(row, 2, specs, "The spec file that goes with the main file");
				string spec = specs.FirstOrDefault(s => Path.GetFileNameWithoutExtension(s) == Path.GetFileNameWithoutExtension(main));
				tbl_table_.setString(row, 2, spec ?? specs[row - 1]);
			}
		}

		/// <summary>
		/// Each main file has a spec file of its own.
		/// </summary>
		private bool isTableOk()
		{
			tbl_table_.storeValues();
			List<string> specs = Enumerable.Range(1, tbl_table_.getNoRows()).Select(row => tbl_table_.getString(row, 2)).ToList();
			if (specs.Any(s => s.Length == 0) || specs.Distinct().Count() != specs.Count)
			{
				MessageBox.Show("Each main file needs a spec file of its own.", "File pairs", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The files become main, spec, main, spec, ... as the table pairs them.
		/// </summary>
		private unsafe bool applyTable()
		{
			string[] files = Module1.ToStringArray(filenames_);
			string[] names = Module1.ToStringArray(shortnames_);
			List<string> pairs = new List<string>();
			for (int row = 1; row <= tbl_table_.getNoRows(); row++)
			{
				pairs.Add(files[Array.IndexOf(names, tbl_table_.getString(row, 1))]);
				pairs.Add(files[Array.IndexOf(names, tbl_table_.getString(row, 2))]);
			}
			Module1.SetStrings(filenames_, pairs);
			return true;
		}
	}
}
