/*
 * Units tab of a well format dialog, where the user picks XY and Z input units, onshore or
 * offshore, and, if the part was built with angles, degrees or radians. The static create handler
 * builds it from one parameter. handleInternalEvents hooks the checkbox and both radios to
 * onUpdateDependencies, which passes the offshore choice to the parent dialog. The angle and
 * offshore queries read the radios once initialized and otherwise fall back to the well's dev
 * format and path styles.
 */
using System;
using UiBaseControls_NS;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
	/// <summary>
	/// Dialog part for well dev format units.
	/// </summary>
	internal class WellUnitsTabPart: WellUnitsTabPart_Design
	{
		/// <summary>
		/// identPtr is dereferenced, so it must not be null; the result is null when it has no well
		/// trace subject.
		/// </summary>
		unsafe private static WellDevFormatStyle* getWellDevFormatStyle(Identifyable* identPtr)
		{
			WellTraceSubject* wellSubj = identPtr->getWellTraceSubject();
			return wellSubj == null ? null : wellSubj->getWellDevFormatStyle();
		}

		// Flag whether to use angles
		private bool use_angles_;
		
		// Events.
		protected void onUpdateDependencies(object sender, EventArgs e) 
		{ 
			// The using disposes the DisableEventScope even on the early return below.
			using (new DisableEventScope(this))
			{
				base.onEvent();
				base.onUpdateDependencies(sender, e);
				// Update whole dialog or make change in part like this:
				IOffshore pWell = getTypedParent(typeof(UiBaseDialogs_NS.UiSimpleDialog)) as IOffshore;
				if (pWell == null)
					return;
				// Offshore is the negation of the onshore radio; WellSimpleFormatDialog refreshes
				// its tabs only when this value changes.
				pWell.setIsOffshore(!radio_radio_onshore_.Checked);
			}
		}

		public WellUnitsTabPart([MarshalAs(UnmanagedType.U1)] bool useAngles)
		{
			// Saves the angles stuff.
			use_angles_ = useAngles;
		}

		public override void onInitialize()
		{
			using (new DisableEventScope(this))
			{
				base.onInitialize();

				// Initialize depth units combo box.
				cb_units_xy_.initDepthUnit(false, false, false);
				cb_units_z_.initDepthUnit(false, false, false);
			}
		}

		public override void updateDependencies()
		{
			using (new DisableEventScope(this))
			{
				// Register dependencies in the controls.
				base.updateDependencies();

				// Handle input checkbox.
				cb_units_xy_.Enabled = chk_specify_input_units_.Checked;
				cb_units_z_.Enabled = chk_specify_input_units_.Checked;

				// Show or hide angles part.
				lbl_text_angles_.Visible = use_angles_;
				radio_angles_deg_.Visible = use_angles_;
				radio_angles_rad_.Visible = use_angles_;

				// Here the parent must be a WellSimpleMultiDevFormatDialog; under any other dialog
				// the cast yields null and the offshore flag stays as it is.
				WellSimpleMultiDevFormatDialog pWell = getTypedParent(typeof(UiBaseDialogs_NS.UiSimpleDialog)) as WellSimpleMultiDevFormatDialog;
				if (pWell == null)
					return;
				pWell.setIsOffshore(radio_radio_offshore_.Checked);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
		{
			// If the base refuses, no handlers are touched; the null checks let this run before
			// the controls exist.
			if (!base.handleInternalEvents(subscribe))
				return false;
			// Specify input checkbox.
			if (chk_specify_input_units_ != null)
				if (subscribe)
					chk_specify_input_units_.Click += new System.EventHandler(this.onUpdateDependencies);
				else
					chk_specify_input_units_.Click -= new System.EventHandler(this.onUpdateDependencies);
			// Offshore.
			if (radio_radio_offshore_ != null)
				if (subscribe)
					radio_radio_offshore_.Click += new System.EventHandler(this.onUpdateDependencies);
				else
					radio_radio_offshore_.Click -= new System.EventHandler(this.onUpdateDependencies);
			// Onshore.
			if (radio_radio_onshore_ != null)
				if (subscribe)
					radio_radio_onshore_.Click += new System.EventHandler(this.onUpdateDependencies);
				else
					radio_radio_onshore_.Click -= new System.EventHandler(this.onUpdateDependencies);

			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool onShore()
		{
			return radio_radio_onshore_.Checked;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isAnglesInDeg(Identifyable* identPtr)
		{
			// Get display mode.
			if (isInitialized() && use_angles_)
				return radio_angles_deg_.Checked;

			// Get default.
			WellDevFormatStyle* defaultDevFormatStyle = getWellDevFormatStyle(identPtr);
			WellPathBaseStyle* defaultPathFormatStyle = identPtr->getWellPathBaseStyle();
			// With neither style present the answer is degrees. The path style is read last and
			// wins: a dev style in radians and a path style in degrees give true.
			bool inDeg = true;
			if (defaultDevFormatStyle != null)
				inDeg = defaultDevFormatStyle->isAnglesInDeg();
			if (defaultPathFormatStyle != null)
				inDeg = defaultPathFormatStyle->isAnglesInDeg();
			return inDeg;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isAnglesInRad(Identifyable* identPtr)
		{
			// Get display mode.
			if (isInitialized() && use_angles_)
				return radio_angles_rad_.Checked;

			// Get default.
			WellDevFormatStyle* defaultDevFormatStyle = getWellDevFormatStyle(identPtr);
			WellPathBaseStyle* defaultPathFormatStyle = identPtr->getWellPathBaseStyle();
			// Same precedence as isAnglesInDeg, but defaulting to false, so with no styles the
			// part reports degrees.
			bool inRad = false;
			if (defaultDevFormatStyle != null)
				inRad = defaultDevFormatStyle->isAnglesInRad();
			if (defaultPathFormatStyle != null)
				inRad = defaultPathFormatStyle->isAnglesInRad();
			return inRad;
		}

		public static void create(object sender, UiBaseControls_NS.PartCreatorEventArgs e)
		{
			// Check whether create is intended for this part.
			if (e.getParams() == null || e.getParams().Length != 1)
				// No!
				return;

			// Construct part and reset.
			bool useAngles = Convert.ToBoolean(e.getParams()[0]);	// Avoid that the dynamically inserted includes causes troubles on strong typing.
			// A null parameter array, or one not exactly one item long, leaves the part unset. For
			// { true } the part shows the angle radios; Convert.ToBoolean also accepts "True" or a
			// nonzero number.
			e.setPart(new WellUnitsTabPart(useAngles));
		}

		[return: MarshalAs(UnmanagedType.U1)] 
		unsafe public static bool isOffshore(Identifyable* identPtr)
		{
			WellDevFormatStyle* defaultDevFormatStyle = getWellDevFormatStyle(identPtr);
			WellPathBaseStyle* defaultPathFormatStyle = identPtr->getWellPathBaseStyle();
			// Defaults to offshore when neither style exists; the path style overrides the dev
			// format style.
			bool offshore = true;
			if (defaultDevFormatStyle != null)
				offshore = defaultDevFormatStyle->isOffshore();
			if (defaultPathFormatStyle != null)
				offshore = defaultPathFormatStyle->isOffshore();
			return offshore;
		}
	}
}
