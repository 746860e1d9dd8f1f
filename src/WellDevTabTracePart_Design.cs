/*
 * Declares the controls of the trace-options section as protected internal fields and builds them
 * from resources. InitializeComponent creates each control, applies its resource values, attaches
 * tooltip entries to the three hint helpers and adds everything to Controls. The constructor runs
 * it only in the designer; at runtime the fields stay null until createControls is called.
 */
namespace UiFormatDialogs_NS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;

    internal class WellDevTabTracePart_Design : UiPart
    {
        protected internal UiHelper hint_extend_trace_;
        protected internal UiHelper hint_move_well_tops_;
        protected internal CheckBox chk_sync_well_tops_;
        protected internal Label lbl_l5_;
        protected internal Label lbl_text_well_tops_;
        protected internal CheckBox chk_tvd_increases_;
        protected internal Label lbl_l2_;
        protected internal Label lbl_l3_;
        protected internal Label lbl_static_4_;
        protected internal Label lbl_static_3_;
        protected internal UiEdit ed_extend_bottom_length_;
        protected internal CheckBox chk_extend_bottom_;
        protected internal UiEdit ed_extend_top_length_;
        protected internal CheckBox chk_extend_top_;
        protected internal UiEdit ed_first_md_edit_;
        protected internal CheckBox chk_first_md_curved_;
        protected internal UiHelper hint_move_well_tops_z_;
        protected internal CheckBox chk_sync_well_tops_z_;
        protected internal UiTooltipProvider tooltips_;
        /// <summary>
        /// Container that owns tooltips_, so disposing it disposes the tooltip provider.
        /// </summary>
        private IContainer components;

        public WellDevTabTracePart_Design()
        {
            try
            {
                // Outside the designer the constructor returns early, so control fields are null
                // until createControls runs.
                if (!base.IsInDesigner)
                {
                    return;
                }
                this.InitializeComponent();
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        public override void createControls()
        {
            base.createControls();
            this.InitializeComponent();
        }

        public override System.Type getDesignPageType()
        {
            return typeof(WellDevTabTracePart_Design);
        }

        /// <summary>
        /// BeginInit and SuspendLayout calls here are paired with EndInit and ResumeLayout at the
        /// end, so tooltips and layout apply once all values are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WellDevTabTracePart_Design));
            TooltipInfo tooltipInfo1 = new TooltipInfo();
            TooltipInfo tooltipInfo2 = new TooltipInfo();
            TooltipInfo tooltipInfo3 = new TooltipInfo();
            TooltipInfo tooltipInfo4 = new TooltipInfo();
            TooltipInfo tooltipInfo5 = new TooltipInfo();
            TooltipInfo tooltipInfo6 = new TooltipInfo();
            TooltipInfo tooltipInfo7 = new TooltipInfo();
            TooltipInfo tooltipInfo8 = new TooltipInfo();
            TooltipInfo tooltipInfo9 = new TooltipInfo();
            this.hint_extend_trace_ = new UiHelper();
            this.hint_move_well_tops_z_ = new UiHelper();
            this.chk_sync_well_tops_z_ = new CheckBox();
            this.hint_move_well_tops_ = new UiHelper();
            this.chk_sync_well_tops_ = new CheckBox();
            this.lbl_l5_ = new Label();
            this.lbl_text_well_tops_ = new Label();
            this.chk_tvd_increases_ = new CheckBox();
            this.lbl_l2_ = new Label();
            this.lbl_l3_ = new Label();
            this.lbl_static_4_ = new Label();
            this.lbl_static_3_ = new Label();
            this.ed_extend_bottom_length_ = new UiEdit();
            this.chk_extend_bottom_ = new CheckBox();
            this.ed_extend_top_length_ = new UiEdit();
            this.chk_extend_top_ = new CheckBox();
            this.ed_first_md_edit_ = new UiEdit();
            this.chk_first_md_curved_ = new CheckBox();
            this.tooltips_ = new UiTooltipProvider(this.components);
            this.hint_extend_trace_.BeginInit();
            this.hint_move_well_tops_z_.BeginInit();
            this.hint_move_well_tops_.BeginInit();
            this.tooltips_.BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.hint_extend_trace_, "hint_extend_trace_");
            this.hint_extend_trace_.Name = "hint_extend_trace_";
            this.hint_extend_trace_.TabStop = false;
            tooltipInfo1.ItemType = TooltipType.Head;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = TooltipType.Item;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.hint_extend_trace_).AddRange(new TooltipInfo[] { tooltipInfo1, tooltipInfo2 });
            resources.ApplyResources(this.hint_move_well_tops_z_, "hint_move_well_tops_z_");
            this.hint_move_well_tops_z_.Name = "hint_move_well_tops_z_";
            this.hint_move_well_tops_z_.TabStop = false;
            tooltipInfo3.ItemType = TooltipType.Head;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = TooltipType.Item;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = TooltipType.Item;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = TooltipType.Item;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.hint_move_well_tops_z_).AddRange(new TooltipInfo[] { tooltipInfo3, tooltipInfo4, tooltipInfo5, tooltipInfo6 });
            resources.ApplyResources(this.chk_sync_well_tops_z_, "chk_sync_well_tops_z_");
            this.chk_sync_well_tops_z_.Name = "chk_sync_well_tops_z_";
            resources.ApplyResources(this.hint_move_well_tops_, "hint_move_well_tops_");
            this.hint_move_well_tops_.Name = "hint_move_well_tops_";
            this.hint_move_well_tops_.TabStop = false;
            tooltipInfo7.ItemType = TooltipType.Head;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = TooltipType.Item;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = TooltipType.Item;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.hint_move_well_tops_).AddRange(new TooltipInfo[] { tooltipInfo7, tooltipInfo8, tooltipInfo9 });
            resources.ApplyResources(this.chk_sync_well_tops_, "chk_sync_well_tops_");
            this.chk_sync_well_tops_.Name = "chk_sync_well_tops_";
            resources.ApplyResources(this.lbl_l5_, "lbl_l5_");
            this.lbl_l5_.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_l5_.Name = "lbl_l5_";
            resources.ApplyResources(this.lbl_text_well_tops_, "lbl_text_well_tops_");
            this.lbl_text_well_tops_.Name = "lbl_text_well_tops_";
            resources.ApplyResources(this.chk_tvd_increases_, "chk_tvd_increases_");
            this.chk_tvd_increases_.Name = "chk_tvd_increases_";
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_l2_.Name = "lbl_l2_";
            resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
            this.lbl_l3_.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_l3_.Name = "lbl_l3_";
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            resources.ApplyResources(this.ed_extend_bottom_length_, "ed_extend_bottom_length_");
            this.ed_extend_bottom_length_.Name = "ed_extend_bottom_length_";
            resources.ApplyResources(this.chk_extend_bottom_, "chk_extend_bottom_");
            this.chk_extend_bottom_.Name = "chk_extend_bottom_";
            resources.ApplyResources(this.ed_extend_top_length_, "ed_extend_top_length_");
            this.ed_extend_top_length_.Name = "ed_extend_top_length_";
            resources.ApplyResources(this.chk_extend_top_, "chk_extend_top_");
            this.chk_extend_top_.Name = "chk_extend_top_";
            resources.ApplyResources(this.ed_first_md_edit_, "ed_first_md_edit_");
            this.ed_first_md_edit_.Name = "ed_first_md_edit_";
            resources.ApplyResources(this.chk_first_md_curved_, "chk_first_md_curved_");
            this.chk_first_md_curved_.Name = "chk_first_md_curved_";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.chk_first_md_curved_);
            base.Controls.Add(this.ed_first_md_edit_);
            base.Controls.Add(this.chk_extend_top_);
            base.Controls.Add(this.ed_extend_top_length_);
            base.Controls.Add(this.chk_extend_bottom_);
            base.Controls.Add(this.ed_extend_bottom_length_);
            base.Controls.Add(this.lbl_static_4_);
            base.Controls.Add(this.lbl_l3_);
            base.Controls.Add(this.lbl_l2_);
            base.Controls.Add(this.chk_tvd_increases_);
            base.Controls.Add(this.lbl_l5_);
            base.Controls.Add(this.chk_sync_well_tops_);
            base.Controls.Add(this.hint_move_well_tops_);
            base.Controls.Add(this.chk_sync_well_tops_z_);
            base.Controls.Add(this.hint_move_well_tops_z_);
            base.Controls.Add(this.hint_extend_trace_);
            base.Controls.Add(this.lbl_static_3_);
            base.Controls.Add(this.lbl_text_well_tops_);
            base.Name = "WellDevTabTracePart_Design";
            this.hint_extend_trace_.EndInit();
            this.hint_move_well_tops_z_.EndInit();
            this.hint_move_well_tops_.EndInit();
            this.tooltips_.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes base disposal run even if disposing the container throws.
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
