/*
 * Format dialog whose validation and dependency updates are passed on to its tab control, and
 * which exposes its three buttons to the base dialog. The constructor records the file name and
 * starts with no trace and with the flag saying no trace existed. On cancel, that flag decides
 * whether the trace is taken back out of the trace folder before the base cancel runs. The
 * angle-unit queries ask the units tab about the current trace subject and fall back to degrees
 * when either one is absent.
 */
using System;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectWells_NS;

namespace UiFormatDialogs_NS
{
    internal partial class WellDevFormatDialog : WellDevFormatDialog_Design
    {
        // Local members ===============================
        //
        protected string file_name_;

        protected WellDevTabInputPart input_part_;
        /// <summary>
        /// Units tab consulted by both angle queries; while it is null they report degrees.
        /// </summary>
        protected WellUnitsTabPart unit_part_;

        /// <summary>
        /// Trace subject held by raw pointer; null from construction, and cleared again when cancel
        /// removes it from the folder.
        /// </summary>
        protected unsafe WellTraceSubject* well_trace_;
        /// <summary>
        /// False means the trace did not exist before this dialog, so cancelling has to remove it.
        /// </summary>
        protected bool trace_existed_;


        // Standard constructor ========================
        //
        public unsafe WellDevFormatDialog(string paramFileName)
            : base()
        {
            file_name_ = paramFileName;

            well_trace_ = null;
            trace_existed_ = false;
        }


        // UiDialog functions ==========================
        //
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


        // Action functions ============================
        //
        protected unsafe void onCancelButton(System.Object sender, System.EventArgs e)
        {
            // Only a trace that was absent before the dialog is removed; an existing trace is left
            // in place.
            if (!trace_existed_)
            {
                unsafe
                {
                    WellTraceFolder* folder = WellTraceFolder.get(0, true);
                    if (folder == null)
                    {
                        return;
                    }
                    folder->removeSub((NamedSubject*)well_trace_, 0);
                    // Cleared so the field no longer points at the subject just removed from the
                    // folder.
                    well_trace_ = null;
                }
            }

            this.onCancel(sender, e);
        }


        public override bool isValid()
        {
            return tabs_well_dev_tabs_.isValid();
        }


        public override void updateDependencies()
        {
            tabs_well_dev_tabs_.updateDependencies();
        }


        public override bool handleInternalEvents(bool attach)
        {
            // When the base fails, this returns false without touching the cancel handler.
            if (!base.handleInternalEvents(attach))
            {
                return false;
            }

            if (btn_cancel_ != null)
            {
                if (attach == true)
                {
                    // Every attach needs a matching detach call, otherwise the handler stays
                    // subscribed; attaching twice makes it run twice per click.
                    btn_cancel_.Click += this.onCancelButton;
                }
                else
                {
                    btn_cancel_.Click -= this.onCancelButton;
                }
            }

            return true;
        }


        // Public functions ============================
        //
        public unsafe Style* getStyle()
        {
            WellFileMatchStyle* style = WellFileMatchStyle.get();
            // Returns the address of the style_ field inside the match style, so the pointer is
            // only good while that object lives; null when no match style exists.
            return (style != null) ? &style->style_ : null;
        }


        public unsafe bool isAnglesInDeg()
        {
            NamedSubject* subject = getWellTraceSubject();
            // With no trace subject, angles default to degrees.
            if (subject == null) return true;

            WellUnitsTabPart l_unit_part = unit_part_;
            if (l_unit_part != null)
            {
                return l_unit_part.isAnglesInDeg(&subject->subject_);
            }
            return true;
        }


        public unsafe bool isAnglesInRad()
        {
            NamedSubject* subject = getWellTraceSubject();
            // Mirrors isAnglesInDeg but defaults to false, so with no subject or no units tab the
            // two queries agree on degrees.
            if (subject == null) return false;

            WellUnitsTabPart l_unit_part = unit_part_;
            if (l_unit_part != null)
            {
                return l_unit_part.isAnglesInRad(&subject->subject_);
            }
            return false;
        }
    }
}
