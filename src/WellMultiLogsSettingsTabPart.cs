/*
 * Switches which keyword edit fields can be used, depending on which of two radio buttons is
 * selected. Clicking either radio runs onUpdateDependencies, and updateDependencies then re-reads
 * the radio state. Base initialization and dependency updates run inside a DisableEventScope that
 * lasts until the end of the using block.
 */
using System.Windows.Forms;
using UiBaseControls_NS;
using UiResources;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;

namespace UiFormatDialogs_NS
{
    internal class WellMultiLogsSettingsTabPart :
        WellMultiLogsSettingsTabPart_Design
    {
        public WellMultiLogsSettingsTabPart()
        {
        }

        public override void onInitialize()
        {
            using (DisableEventScope scope =
                    new DisableEventScope(this))
            {
                base.onInitialize();
            }
        }

        public override void updateDependencies()
        {
            using (DisableEventScope scope =
                    new DisableEventScope(this))
            {
                // The base update runs first, and then this method sets the enabled state of the
                // fields. Only one group is enabled at a time: when the log-line-start radio is
                // checked, only the log names field is enabled; otherwise only the above and below
                // fields are enabled.
                base.updateDependencies();
                bool use_log_line =
                        radio_use_log_line_start_key_.Checked;
                ed_keyword_log_names_.Enabled = use_log_line;

                ed_keyword_above_.Enabled = !use_log_line;
                ed_keyword_below_.Enabled = !use_log_line;
            }
        }

        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base refuses, the method returns false and neither radio is hooked or
            // unhooked.
            if (!base.handleInternalEvents(subscribe))
            {
                return false;
            }

            // A radio is only touched when it is non-null. Calling with true and then false adds
            // the same handler and then removes it.
            if (radio_use_log_line_start_key_ != null)
            {
                if (subscribe)
                {
                    radio_use_log_line_start_key_.Click +=
                            onUpdateDependencies;
                }
                else
                {
                    radio_use_log_line_start_key_.Click -=
                            onUpdateDependencies;
                }
            }

            if (radio_use_logs_between_ != null)
            {
                if (subscribe)
                {
                    radio_use_logs_between_.Click +=
                            onUpdateDependencies;
                }
                else
                {
                    radio_use_logs_between_.Click -=
                            onUpdateDependencies;
                }
            }

            return true;
        }
    }
}
