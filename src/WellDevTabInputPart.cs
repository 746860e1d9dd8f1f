/*
 * Builds and drives the input-settings section of a well path/deviation import. onInitialize fills
 * tooltip text for four hint helpers, updateDependencies relabels columns and enables or forces
 * controls to match the chosen data mode, and handleInternalEvents wires control clicks to
 * handlers. The handlers adjust the calculation-method radios and then call
 * onUpdateAllPagesDependencies. The only own state is is_first_, which create sets through the
 * constructor from the first creator parameter and onInitialize later reads.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
namespace UiFormatDialogs_NS {
/// <summary>
/// A UI section with the input settings for importing a well path/deviation.
/// </summary>
internal class WellDevTabInputPart: WellDevTabInputPart_Design {
	/// <summary>
	/// Set once in the constructor; read only by onInitialize to pick the wording of the
	/// auto-detection tip.
	/// </summary>
	private bool is_first_;
	/// <summary>
	/// Construct the part.
	/// </summary>
    /// <param name="is_first">true if this is the first time the file is loaded</param>
	public WellDevTabInputPart(bool is_first) {
		// The catch disposes the partly built control before rethrowing, so a failed construction
		// still releases what the base created.
		try {
			is_first_=is_first;
		} catch {
			Dispose(true);
			throw;
		}
	}
#region UiPart
	public override unsafe void onInitialize() {
		// The using block disposes the scope on every exit, including the early return when no
		// tooltip is available.
		using(DisableEventScope scope=new DisableEventScope(this)) {
			base.onInitialize();
			UiToolTip tip=ClrDialogHelper.getToolTip();
			// With no tooltip object no hint text is added at all, but base initialization has
			// already run.
			if (tip==null) {
				return;
			}
			tip.addHead(hint_wrapping_,"Wrapping");
			tip.addItem(hint_wrapping_,
				"Columns of data types should be set as if all numbers were on one line."
				);
			tip.addHead(hint_autodetect_,"Auto detection");
			string autodetect_text;
			// true gives the text about matching data types from the imported file; false gives
			// the text about remembered settings.
			if (is_first_)
				autodetect_text="Petrel has tried to match data types and column data based on the imported file.";
			else
				autodetect_text="The settings are remembered from last import.";
			tip.addItem(hint_autodetect_,autodetect_text);
			tip.addHead(hint_md_incl_azim_,"Import by MD, INCL, AZIM");
			tip.addItem(hint_md_incl_azim_,
				"This is the preferred way of importing a well path/deviation, because original measurements "+
				"from an existing well usually are in this format."
				);
			tip.addItem(hint_md_incl_azim_,
				"The absolute positions (X,Y,Z) of the trace points will be unknown and will be calculated by assuming a minimum curvature model(*). "+
				"To get a good estimate there should be a great number of MD, INCL, AZIM measurements.",
				"IDB_BUTTON_MS_WARNING"
				);
			// An empty line separates the list above from the footnote that the "(*)" markers
			// refer to.
			tip.addText(hint_md_incl_azim_,"");
			tip.addText(hint_md_incl_azim_,"(*) "+new string(Module1.getMinimumCurvatureText()));
            // help is only another reference to the same helper; it is pointed at hint_md_exist_
            // further down, so both helpers get an identical projection and scale heading.
            UiHelper help=hint_md_incl_azim_;
			tip.addHead(help,"Projection and scale factor");
			tip.addItem(help,"No scale factor is currently applied to the data.");
			tip.addHead(hint_md_incl_azim_,"Linear smoothing - Add Intermediate Points");
			tip.addItem(hint_md_incl_azim_,
				"This will use an alternative model for esimating XYZ by assuming that AZIM and INCL "+
				"evolve linearly in MD between two adjacent survey points."
				);
			tip.addItem(hint_md_incl_azim_,
				"The trace between two adjacent survey points is *not* restricted to be in a plane. "+
				"This tend to give a more smooth result."
				);
			tip.addItem(hint_md_incl_azim_,
				"The estimated XYZ positions can especially be different if there are *sparse* number "+
				"of MD, INCL and AZIM measurements. "
				);
			tip.addItem(hint_md_incl_azim_,
				"If needed, additional points are added to the trace to convert it to the "+
				"Minimum Curvature Model (*)."
				);
			// The second helper covers the three coordinate-based modes, where positions are known
			// and angles are derived.
			tip.addHead(hint_md_exist_,"Import by (TVD,DX,DY), (TVD,X,Y) or (X,Y,Z)");
			tip.addItem(hint_md_exist_,
				"This is usually second hand data and not the most accurate way of importing a well path/deviation. "+
				"If available, the original MD, INCL, AZIM data is preferred."
				);
			tip.addItem(hint_md_exist_,"When using any of these options, the well trace points are assumed to be known, while "+
				"the MD, INCL, and AZIM values are unknown. The latter will be calculated by trying to fit the input data "+
				"to a Minimum curvature model(*)."
				);
			tip.addHead(hint_md_exist_,"Using additional MD data on file");
			tip.addItem(hint_md_exist_,"You can specify that additional MD data exists on file.");
			tip.addItem(hint_md_exist_,
				"In this case only the trace angles (INCL, AZIM) will be unknown and it will be easier to "+
				"fit the input data to a Minimum curvature model(*)."
				);
			help=hint_md_exist_;
			tip.addHead(help,"Projection and scale factor");
			tip.addItem(help,"No scale factor is currently applied to the data.");
			tip.addHead(hint_md_exist_,"(*) Minimum curvature");
			tip.addItem(hint_md_exist_,new string(Module1.getMinimumCurvatureText()));
			tip.addItem(hint_md_exist_,
				"Note that the input data might not always fit to a Minimum curvature model. "+
				"If it does not then the unknown values will be *averaged* by "+
				"linearization.",
				"IDB_BUTTON_MS_WARNING"
				);
			tip.addItem(hint_md_exist_,"The statistics page will show whether the data "+
				"fitted a minimum curvature model."
				);
			tip.addItem(hint_md_exist_,
				"Importing by (DX,DY) is sometimes recommended over (X,Y) because of accuracy. "+
				"(When using (X,Y) decimals tend to be lost.)");
		}
	}
	/// <see cref="UiPart.updateDependencies"/>
	public override void updateDependencies() {
		using (DisableEventScope scope=new DisableEventScope(this)) {
			base.updateDependencies();
			// Only three radios are read; when the XY mode is selected all three are false and the
			// else branches give labels X:, Y: and TVD:.
			bool use_angles=radio_data_use_angles_.Checked;
			bool use_dxdy=radio_data_use_dxdy_.Checked;
			bool use_xyz=radio_data_use_xyz_.Checked;
			if (use_angles) {						
				// Angle mode forces the MD box on, and the box is disabled further down, so it
				// stays checked while this mode is active.
				chk_data_md_exist_.Checked=true;
				lbl_static_incl_.Text="INCL:";
				lbl_static_azim_.Text="AZIM:";
			} else if (use_dxdy) {
				lbl_static_incl_.Text="DX:";
				lbl_static_azim_.Text="DY:";
			} else {
				lbl_static_incl_.Text="X:";
				lbl_static_azim_.Text="Y:";
			}
			if (use_xyz) {
				lbl_static_tvd_.Text="Z:";
				// XYZ mode forces the elevation reference to the MSL radio; the KB and other
				// radios are disabled below, so the user cannot leave MSL.
				radio_elevation_kb_.Checked=false;
				radio_elevation_msl_.Checked=true;
				radio_elevation_other_.Checked=false;
			} else {
				lbl_static_tvd_.Text="TVD:";
			}
			// Chained assignment: both check boxes get the same enabled state, on only in angle
			// mode.
			chk_data_interpolate_.Enabled=chk_add_extra_points_.Enabled=use_angles;
			chk_data_md_exist_.Enabled=!use_angles;
			// This reads Checked after the forced assignment above, so in angle mode the MD column
			// edit is always enabled; moving this line earlier would read a stale state.
			ed_data_md_column_.Enabled=chk_data_md_exist_.Checked;
			ed_data_tvd_column_.Enabled=!use_angles;
			radio_use_automatic_.Enabled=!use_angles;
			// Minimum curvature can only be picked in a coordinate mode without MD data;
			// onMdClicked moves the selection off it when MD is switched on.
			radio_use_min_curvature_.Enabled=!use_angles && !chk_data_md_exist_.Checked;
			radio_use_linearization_.Enabled=!use_angles;
			radio_elevation_kb_.Enabled=!use_xyz;
			radio_elevation_other_.Enabled=!use_xyz;
			ed_elevation_specified_.Enabled=radio_elevation_other_.Checked;
			ed_wrap_numbers_pr_line_.Enabled=chk_wrap_use_.Checked;
			ed_null_value_.Enabled=chk_data_null_exist_.Checked;
		}
	}
	/// <summary>
	/// Subscribe or unsubscribe the handlers of the part's controls.
	/// </summary>
	public override bool handleInternalEvents(bool subscribe) {
		// If the base part fails, no control handlers are touched and false is passed on.
		if (!base.handleInternalEvents(subscribe))
			return false;
		#region radio_data_use_angles_
		if (radio_data_use_angles_!=null) {
			if (subscribe) {
				// Unsubscribing with a new delegate instance works because delegates compare equal
				// by target and method; the null checks skip controls that were never created.
				radio_data_use_angles_.Click+=new EventHandler(onImportOptionChanged);
			} else {
				radio_data_use_angles_.Click-=new EventHandler(onImportOptionChanged);
			}
		}
		#endregion
		#region radio_data_use_dxdy_
		if (radio_data_use_dxdy_!=null) {
			if (subscribe) {
				radio_data_use_dxdy_.Click+=new EventHandler(onImportOptionChanged);
			} else {
				radio_data_use_dxdy_.Click-=new EventHandler(onImportOptionChanged);
			}
		}
		#endregion
		#region radio_data_use_xy_
		if (radio_data_use_xy_!=null) {
			if (subscribe) {
				radio_data_use_xy_.Click+=new EventHandler(onImportOptionChanged);
			} else {
				radio_data_use_xy_.Click-=new EventHandler(onImportOptionChanged);
			}
		}
		#endregion
		#region radio_data_use_xyz_
		if (radio_data_use_xyz_!=null) {
			if (subscribe) {
				radio_data_use_xyz_.Click+=new EventHandler(onImportOptionChanged);
			} else {
				radio_data_use_xyz_.Click-=new EventHandler(onImportOptionChanged);
			}
		}
		#endregion
		#region chk_data_md_exist_
		// Only the MD box gets its own handler; the elevation, wrap and null-value controls below
		// just refresh dependencies.
		if (chk_data_md_exist_!=null) {
			if (subscribe) {
				chk_data_md_exist_.Click+=new EventHandler(onMdClicked);
			} else {
				chk_data_md_exist_.Click-=new EventHandler(onMdClicked);
			}
		}
		#endregion
		#region radio_elevation_kb_
		if (radio_elevation_kb_!=null) {
			if (subscribe) {
				radio_elevation_kb_.Click+=new EventHandler(onUpdateAllPagesDependencies);
			} else {
				radio_elevation_kb_.Click-=new EventHandler(onUpdateAllPagesDependencies);
			}
		}
		#endregion
		#region radio_elevation_msl_
		if (radio_elevation_msl_!=null) {
			if (subscribe) {
				radio_elevation_msl_.Click+=new EventHandler(onUpdateAllPagesDependencies);
			} else {
				radio_elevation_msl_.Click-=new EventHandler(onUpdateAllPagesDependencies);
			}
		}
		#endregion
		#region  radio_elevation_other_
		if (radio_elevation_other_!=null) {
			if (subscribe) {
				radio_elevation_other_.Click+=new EventHandler(onUpdateAllPagesDependencies);
			} else {
				radio_elevation_other_.Click-=new EventHandler(onUpdateAllPagesDependencies);
			}
		}
		#endregion
		#region chk_wrap_use_
		if (chk_wrap_use_!=null) {
			if (subscribe) {
				chk_wrap_use_.Click+=new EventHandler(onUpdateAllPagesDependencies);
			} else {
				chk_wrap_use_.Click-=new EventHandler(onUpdateAllPagesDependencies);
			}
		}
		#endregion
		#region chk_data_null_exist_
		if (chk_data_null_exist_!=null) {
			if (subscribe) {
				chk_data_null_exist_.Click+=new EventHandler(onUpdateAllPagesDependencies);
			} else {
				chk_data_null_exist_.Click-=new EventHandler(onUpdateAllPagesDependencies);
			}
		}
		#endregion
		return true;
	}
#endregion
	/// <summary>
	/// Returns true if the data contains md values.
	/// </summary>
	public bool hasMd() {
		// Also true in angle mode, because updateDependencies forces the box on there.
		return chk_data_md_exist_.Checked;
	}
	/// <summary>
	/// Returns true if the data contains INCL, AZIM values.
	/// </summary>
	public bool useAngles() {
		return radio_data_use_angles_.Checked;
	}
	/// <summary>
	/// Returns true if the data contains XYZ values.
	/// </summary>
	public bool useXYZ() {
		return radio_data_use_xyz_.Checked;
	}
	/// <summary>
	/// Handle changes to input angle or input data.
	/// </summary>
	/// <param name="sender">the object sending the event</param>
	/// <param name="e">the event arguments</param>
	public void onImportOptionChanged(object sender,EventArgs e) {
		// Angle mode selects minimum curvature; every other mode selects automatic, then
		// dependencies are refreshed so labels and enabled states follow.
		radio_use_min_curvature_.Checked=radio_data_use_angles_.Checked;
		radio_use_automatic_.Checked=!radio_data_use_angles_.Checked;
		onUpdateAllPagesDependencies(sender,e);
	}
	/// <summary>
	/// Handle clicking the read MD data check box.
	/// </summary>
	/// <param name="sender">the object sending the event</param>
	/// <param name="e">the event arguments</param>
	public void onMdClicked(object sender,EventArgs e) {
		// Example: in DX/DY mode with MD now checked and minimum curvature selected, the selection
		// moves to automatic because minimum curvature becomes disabled; a linearization choice is
		// kept.
		if (!useAngles() && chk_data_md_exist_.Checked && !radio_use_linearization_.Checked) {
			radio_use_min_curvature_.Checked=false;
			radio_use_automatic_.Checked=true;
		}
		onUpdateAllPagesDependencies(sender,e);
	}
	/// <summary>
	/// Creator callback: with null or empty parameters no part is set; otherwise parameters[0] is
	/// converted with Convert.ToBoolean, which throws for values it cannot convert, such as the
	/// string "yes".
	/// </summary>
	public static void create(object sender,PartCreatorEventArgs e) {
		object[] parameters=e.getParams();
		if (parameters==null || parameters.Length==0) return;
		bool is_first=Convert.ToBoolean(parameters[0]);
		e.setPart(new WellDevTabInputPart(is_first));
	}
}
}
