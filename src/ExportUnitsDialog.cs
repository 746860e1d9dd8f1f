/*
 * Edits the unit settings of a UnitBaseStyle through a dialog: a checkbox turns unit conversion
 * on, and two combo boxes pick the XY and Z depth units. The constructor resolves the style
 * pointer once. reset copies the style's flag and units into the controls, and updateDependencies
 * enables the combos only while conversion is checked. apply writes the controls back into the
 * style before calling the base dialog. When linking is requested, a change in either combo is
 * mirrored into the other.
 */
using System;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace UiFormatDialogs_NS
{
    internal unsafe class ExportUnitsDialog : ExportUnitsDialog_Design
    {
        /// <summary>
        /// Style that reset reads and apply writes; when it is null, canInitDialog refuses and
        /// apply returns false.
        /// </summary>
        private UnitBaseStyle* style_;
        /// <summary>
        /// Set once in the constructor; when true, the XY and Z combos are kept on the same unit.
        /// </summary>
        private bool link_xy_and_z_;

        /// <summary>
        /// Shared handler for both combos: sender tells which one changed, and the other gets the
        /// same integer value, so picking unit 2 in XY also selects 2 in Z.
        /// </summary>
        private void onXYZComboChanged(object sender, EventArgs e)
        {
            if (this.link_xy_and_z_)
            {
                if (sender == this.cb_units_xy_)
                {
                    this.cb_units_z_.setSelectedItem(this.cb_units_xy_.getInt());
                }
                else
                {
                    this.cb_units_xy_.setSelectedItem(this.cb_units_z_.getInt());
                }
            }
        }

        protected override UiBaseControls_NS.UiButton getBtnOk()
        {
            return this.btn_ok_;
        }

        protected override UiBaseControls_NS.UiButton getBtnCancel()
        {
            return this.btn_cancel_;
        }

        public ExportUnitsDialog(Style* style, bool link_xy_and_z)
        {
            bool success = false;
            try
            {
                // A null style stays null here instead of being offset; otherwise the Identifyable
                // view is taken at a fixed byte offset inside the Style, and the cast result may
                // still be null.
                Identifyable* identifyable = style != null ? (Identifyable*)((byte*)style + 4) : null;
                style_ = Module1.UnitBaseStyle_cast(identifyable);
                this.link_xy_and_z_ = link_xy_and_z;
                success = true;
            }
            finally
            {
                // On any exception the partly built form is disposed before the exception
                // propagates.
                if (!success)
                    base.Dispose(true);
            }
        }

        public override bool canInitDialog()
        {
            return this.style_ != null && base.canInitDialog();
        }

        public override bool apply()
        {
            UnitBaseStyle* style = this.style_;
            if (style == null)
            {
                return false;
            }
            // The integer casts rely on the combos holding DepthUnit values, as filled by
            // initDepthUnit in onInitialize.
            Module1.UnitBaseStyle_setFlags(style, this.chk_units_convert_.Checked);
            Module1.UnitBaseStyle_setXYU(style, (unitsKit.DepthUnit)this.cb_units_xy_.getInt());
            Module1.UnitBaseStyle_setZU(style, (unitsKit.DepthUnit)this.cb_units_z_.getInt());
            return base.apply();
        }

        public override void onInitialize()
        {
            base.onInitialize();
            // The lists are filled before the handlers are attached, so filling them does not run
            // onXYZComboChanged.
            this.cb_units_xy_.initDepthUnit(false, false, false);
            this.cb_units_z_.initDepthUnit(false, false, false);
            this.chk_units_convert_.Click += new EventHandler(this.onUpdateDependencies);
            this.cb_units_xy_.SelectedIndexChanged += new EventHandler(this.onXYZComboChanged);
            this.cb_units_z_.SelectedIndexChanged += new EventHandler(this.onXYZComboChanged);
        }

        public override void reset()
        {
            base.reset();
            UnitBaseStyle* style = this.style_;
            if (style != null)
            {
                // Runs after base.reset, so these stored values are the ones left in the controls.
                this.chk_units_convert_.Checked = Module1.UnitBaseStyle_flags(style);
                this.cb_units_xy_.setSelectedItem((int)Module1.UnitBaseStyle_xyu(this.style_));
                this.cb_units_z_.setSelectedItem((int)Module1.UnitBaseStyle_zu(this.style_));
            }
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
            // Unit choices can only be edited while conversion is checked.
            this.cb_units_xy_.Enabled = this.chk_units_convert_.Checked;
            this.cb_units_z_.Enabled = this.chk_units_convert_.Checked;
        }
    }
}
