/*
 * Lets the user set how the columns of a points file map to data, on top of the designer-built
 * form in PointsFormatDialog_Design. The constructor allocates native memory for a copy of the
 * file's class name and for two string vectors, and Dispose frees it. The table's events and the
 * column buttons all lead to updateDependencies. It clears the has_ flags, runs updateTable over
 * every column, re-enables controls, then recomputes time and velocity. Picking an entry in either
 * datum combo fills the related edit fields from the chosen subject, or from the import style for
 * the getCmbf subject.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiWells;
using Resources = UiFormatDialogs_NS.Properties.Resources;
using BaseResources = UiBaseControls_NS.Properties.Resources;
using UiSubjectBaseControls_NS;

namespace UiFormatDialogs_NS
{
	internal partial class PointsFormatDialog: PointsFormatDialog_Design
	{
		private string file_name_;
		/// <summary>
		/// Native copy of the class name passed to the constructor; it is null if the allocation
		/// returned null.
		/// </summary>
		private unsafe Identifyable.ClassName* file_type_;
		private unsafe StringVector* subject_names_;
		private unsafe StringVector* type_names_;
		/// <summary>
		/// Set to true only while column deletion, cell deletion or the buffering handler runs
		/// updateDependencies; each sets it back to false afterwards.
		/// </summary>
		private bool is_buffer_values_;
		/// <summary>
		/// These flags are all set to false at the start of every updateDependencies call, before
		/// updateTable runs.
		/// </summary>
		private bool has_well_name_;
		private bool has_date_;
		private bool has_z_;
		private bool has_tvd_;
		private bool has_md_;
		private bool has_twt_;
		private bool has_depth_datum_;
		private bool has_time_datum_;
		private bool has_twt_offset_;
		private bool has_velocity_;

		protected override UiButton getBtnOk() { return btn_ok_; }
		protected override UiButton getBtnOkAll() { return btn_ok_all_; }
		protected override UiButton getBtnCancel() { return btn_cancel_; }

		unsafe protected DatumSubject* getDepthDatumSubject()
		{
			// The selected combo entry is read as a NamedSubject; the address of its subject_ is
			// taken only when the entry is non-null, otherwise a null pointer goes to fromCPP.
			NamedSubject* entry = (NamedSubject*) (cb_datum_list_.getList().getSubject());
			return Module1.fromCPP( entry != null ? &entry->subject_ : (Identifyable*)0 );
		}

		unsafe protected DatumSubject* getTimeDatumSubject()
		{
			NamedSubject* entry = (NamedSubject*) (cb_time_datum_list_.getList().getSubject());
			return Module1.fromCPP( entry != null ? &entry->subject_ : (Identifyable*)0 );
		}

		internal void initializeConnectedWell( string header )
		{
			initializeConnectedWell( header, null );
		}

		public void onColDelete(object sender, EventArgs e) 
		{
			tbl_points_format_.deleteSelectedCols();
			is_buffer_values_ = true;
			updateDependencies();
			is_buffer_values_ = false;
		}

		public void onTableInitialized( object sender, EventArgs e )
		{
			resetTable();
		}

		public void onUpdateDependenciesBuffering(object sender, EventArgs e)
		{
			is_buffer_values_ = true;
			updateDependencies();
			is_buffer_values_ = false;
		}

		unsafe public void onSelectDepthDatumSubject(Object sender, EventArgs e)
		{
			DatumSubject* subject = getDepthDatumSubject();

			if (subject == null)
				return;

			ImportPointsStyleBase* import_style = getImportStyle();

			if (import_style == null)
				return;

			// For the subject equal to Module1.getCmbf() the depth comes from the import style,
			// otherwise from the subject's tvd_.
			double depth = 
				(subject == Module1.getCmbf()) ? import_style->depth_ : 
				subject->tvd_;

			ed_datum_.setValue( depth );

			updateTimeAndVelocity(sender, e);
		}

		unsafe public void onSelectTimeDatumSubject(Object sender, EventArgs e)
		{
			DatumSubject* subject = getTimeDatumSubject();

			if (subject == null)
				return;

			ImportPointsStyleBase* import_style = getImportStyle();

			if (import_style == null)
				return;

			// The same getCmbf test picks the source for elevation, time, velocity and the
			// velocity checkbox, so all four come from one place.
			bool cmbf = (subject == Module1.getCmbf());

			double elevation = cmbf ? 
				import_style->elevation_ : subject->elevation_;
			ed_elevation_.setValue( elevation );

			double time = cmbf ? 
				import_style->time_ : subject->time_;
			ed_time_.setValue( time );

			double velocity = cmbf ? 
				import_style->velocity_ : subject->velocity_;
			ed_velocity_.setValue( velocity );

			bool checked_ = cmbf ?
				import_style->is_velocity_ : subject->is_subject_velocity_;
			chk_velocity_.Checked = checked_;

			updateTimeAndVelocity(sender, e);
		}

		public void onTableModifyCell(int row, int col)
		{
			// Edits in table rows 1 and 3 trigger a refresh; edits in other rows do nothing here.
			if (row == 1 || row == 3)
			{
				tbl_points_format_.storeValues();

				// A change in row 1 empties rows 2 and 4 of that column before recomputing:
				// editing cell (1,5) clears cells (2,5) and (4,5).
				if (row == 1)
				{
					tbl_points_format_.setString(2, col, "");
					tbl_points_format_.setString(4, col, "");
				}

				updateDependencies();
			}
		}

		public void onTableDeleteCell()
		{
			is_buffer_values_ = true;
			updateDependencies();
			is_buffer_values_ = false;
		}

		public unsafe PointsFormatDialog(string file_name, Identifyable.ClassName* file_type)
		{
			file_name_ = file_name;

			// Copy-constructs the caller's class name into newly allocated native memory, so the
			// dialog owns its own copy.
			Identifyable.ClassName* file_type_copy = (Identifyable.ClassName*)Module1.@new(4u);
			file_type_ = (file_type_copy != null) ? Module1.constructClassName(file_type_copy, file_type) : null;

			// An empty StringVector is placed into native memory; Dispose releases its strings and
			// then deletes it.
			subject_names_ = (StringVector*)Module1.@new(16u);
			if (subject_names_ != null)
				*subject_names_ = new StringVector();

			type_names_ = (StringVector*)Module1.@new(16u);
			if (type_names_ != null)
				*type_names_ = new StringVector();
		
			tbl_points_format_.after_initialize_ += new EventHandler(onTableInitialized);
			tbl_points_format_.TableModifyCell += new ModifyCell(onTableModifyCell);
			tbl_points_format_.TableDeleteCell += new DeleteCell(onTableDeleteCell);

		}

		public override void updateDependencies()
		{
			// Base dependencies are updated first, then the local flags are reset and rebuilt.
			base.updateDependencies();

			has_well_name_ = false;
			has_date_ = false;
			has_z_ = false;
			has_tvd_ = false;
			has_md_ = false;
			has_twt_ = false;
			has_depth_datum_ = false;
			has_time_datum_ = false;
			has_twt_offset_ = false;
			has_velocity_ = false;

			updateTable();
			enableControls();

			// Passes null sender and args, which the time and velocity update must accept.
			updateTimeAndVelocity(null, null);
		}

		public void updateTable()
		{			
			int cols = tbl_points_format_.getNoCols();
			tbl_points_format_.storeValues();

			int iCol;

			// Columns are numbered from 1: with 3 columns updateColumn runs for 1, 2 and 3; with 0
			// columns only the headings are set.
			for (iCol = 1; iCol <= cols; iCol++)
			{
				updateColumn(iCol);
			}

			setColHeadings();
		}

		unsafe public bool hasDate(int column)
		{
			// Row 3 holds the column's type; the ordinal comparison means a difference in case
			// counts as a mismatch.
			return string.Compare( 
		        tbl_points_format_.getString( 3, column ), 
		        Module1.date(), 
		        StringComparison.Ordinal )==0;
		}

		/// <summary>
		/// file_type_ and the two name vectors are released only on the disposing path; base.Dispose
		/// runs even if the release throws.
		/// </summary>
		protected override unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (file_type_ != null) Module1.delete(file_type_);
					// The strings are released before the vector's own storage is deleted.
					if (subject_names_ != null) { Module1.ReleaseStrings(subject_names_); Module1.delete(subject_names_); }
					if (type_names_ != null) { Module1.ReleaseStrings(type_names_); Module1.delete(type_names_); }
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}
}
