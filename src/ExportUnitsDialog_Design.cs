/*
 * Builds the controls of the export-units dialog, with their text and layout taken from the
 * class's resources by control name. These are a conversion checkbox, XY and Z unit combos with
 * labels, OK and Cancel buttons, and a hint icon with three tooltip entries. The class adds no
 * behaviour of its own; a derived dialog fills and reads these controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace UiFormatDialogs_NS
{
    internal unsafe class ExportUnitsDialog_Design : UiBaseDialogs_NS.UiSimpleDialog
    {
        protected internal System.Windows.Forms.Label lbl_static_convert_;
        protected internal System.Windows.Forms.Label lbl_static_convert_xy_;
        protected internal UiBaseControls_NS.UiComboBox cb_units_xy_;
        protected internal System.Windows.Forms.CheckBox chk_units_convert_;
        protected internal UiBaseControls_NS.UiButton btn_cancel_;
        protected internal UiBaseControls_NS.UiComboBox cb_units_z_;
        protected internal UiBaseControls_NS.UiHelper hint_recomendation_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiButton btn_ok_;
        /// <summary>
        /// Created first in InitializeComponent and passed to the tooltip provider's constructor;
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ExportUnitsDialog_Design()
        {
            bool success = false;
            try
            {
                InitializeComponent();
                success = true;
            }
            finally
            {
                // If building the controls throws, the half-made form is disposed before the
                // exception propagates.
                if (!success)
                    base.Dispose(true);
            }
        }

        private void releaseComponents()
        {
            if (components != null)
                components.Dispose();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportUnitsDialog_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_convert_ = new System.Windows.Forms.Label();
            this.lbl_static_convert_xy_ = new System.Windows.Forms.Label();
            this.cb_units_z_ = new UiBaseControls_NS.UiComboBox();
            this.cb_units_xy_ = new UiBaseControls_NS.UiComboBox();
            this.chk_units_convert_ = new System.Windows.Forms.CheckBox();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.hint_recomendation_ = new UiBaseControls_NS.UiHelper();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hint_recomendation_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            //
            // lbl_static_convert_
            //
            resources.ApplyResources(this.lbl_static_convert_, "lbl_static_convert_");
            this.lbl_static_convert_.Name = "lbl_static_convert_";
            //
            // lbl_static_convert_xy_
            //
            resources.ApplyResources(this.lbl_static_convert_xy_, "lbl_static_convert_xy_");
            this.lbl_static_convert_xy_.Name = "lbl_static_convert_xy_";
            //
            // cb_units_z_
            //
            resources.ApplyResources(this.cb_units_z_, "cb_units_z_");
            this.cb_units_z_.DropDownHeight = 480;
            this.cb_units_z_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_units_z_.Name = "cb_units_z_";
            //
            // cb_units_xy_
            //
            resources.ApplyResources(this.cb_units_xy_, "cb_units_xy_");
            this.cb_units_xy_.DropDownHeight = 480;
            this.cb_units_xy_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_units_xy_.Name = "cb_units_xy_";
            //
            // chk_units_convert_
            //
            resources.ApplyResources(this.chk_units_convert_, "chk_units_convert_");
            this.chk_units_convert_.Name = "chk_units_convert_";
            //
            // btn_cancel_
            //
            resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
            this.btn_cancel_.Name = "btn_cancel_";
            //
            // btn_ok_
            //
            resources.ApplyResources(this.btn_ok_, "btn_ok_");
            this.btn_ok_.Name = "btn_ok_";
            //
            // hint_recomendation_
            //
            resources.ApplyResources(this.hint_recomendation_, "hint_recomendation_");
            this.hint_recomendation_.BackColor = System.Drawing.Color.Transparent;
            this.hint_recomendation_.Name = "hint_recomendation_";
            this.hint_recomendation_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.PlainText;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.hint_recomendation_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] { 
        tooltipInfo1, 
        tooltipInfo2, 
        tooltipInfo3});
            //
            // ExportUnitsDialog_Design
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_recomendation_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.chk_units_convert_);
            this.Controls.Add(this.cb_units_xy_);
            this.Controls.Add(this.cb_units_z_);
            this.Controls.Add(this.lbl_static_convert_xy_);
            this.Controls.Add(this.lbl_static_convert_);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportUnitsDialog_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_recomendation_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    releaseComponents();
                }
                finally
                {
                    // The base form is disposed even if releasing the components throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
