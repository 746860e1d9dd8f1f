/*
 * Edits the completion-log format style that Module1.GetCommandComplLogStyle returns. onInitialize
 * copies the style's unit-conversion flag, depth unit and header-line count into the controls.
 * apply writes those values back and then defers to the base apply. updateDependencies enables the
 * unit combo only while conversion is checked, and clicking that checkbox triggers the refresh
 * through base.onUpdateDependencies.
 */
using UiBaseControls_NS;

namespace UiFormatDialogs_NS
{
    internal class WellComplLogFormatDialog : WellComplLogFormatDialog_Design
    {
        protected override UiButton getBtnOk()
        {
            return btn_ok_;
        }

        protected override UiButton getBtnOkAll()
        {
            return btn_ok_all_;
        }

        protected override UiButton getBtnCancel()
        {
            return btn_cancel_;
        }

        public WellComplLogFormatDialog()
        {
        }

        public override bool apply()
        {
            unsafe
            {
                WellComplLogFormatStyle * style = Module1.GetCommandComplLogStyle();

                if (style != null)
                {
                    Module1.SetUnitConvert((global::WellPathBaseStyle*)style, chk_units_convert_.Checked);

                    // The depth unit is written only while the combo is enabled and visible, so
                    // with conversion unchecked the style keeps its previous unit.
                    if (cb_units_.Enabled && cb_units_.Visible)
                    {
                        Module1.SetUnitZ((global::WellPathBaseStyle*)style, (global::unitsKit.DepthUnit) cb_units_.getInt());
                    }

                    Module1.SetHeaderLines(style, ed_no_header_lines_.getInt());

                    return base.apply();
                }
            }

            // With no style available nothing is written, and false is returned without calling
            // base.apply.
            return false;
        }

        public override void onInitialize()
        {
            base.onInitialize();

            unsafe
            {
                WellComplLogFormatStyle * style = Module1.GetCommandComplLogStyle();

                if (style != null)
                {
                    chk_units_convert_.Checked = Module1.GetUnitConvert((global::WellPathBaseStyle*)style);
                    // The unit list is filled first so that the stored unit can then be selected
                    // from it.
                    cb_units_.initDepthUnit(false, false, false);
                    cb_units_.setSelectedItem((int) Module1.GetUnitZ((global::WellPathBaseStyle*)style));
                    ed_no_header_lines_.setValue(Module1.GetHeaderLines(style));

                    // The handler is attached only when a style exists, so without one the
                    // checkbox does not refresh the combo's enabled state.
                    chk_units_convert_.Click += base.onUpdateDependencies;
                }
            }
        }

        public override void updateDependencies()
        {
            cb_units_.Enabled = chk_units_convert_.Checked;

            base.updateDependencies();
        }
    }

}
