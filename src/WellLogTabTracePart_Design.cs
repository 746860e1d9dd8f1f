/*
 * Builds the controls of a trace-format part: three elevation radios (KB, MSL, other) with a
 * reference edit, a panel of merge and undefined-value options, a wrapping panel, picture boxes
 * and tooltips. The constructor builds them only inside the designer, and createControls builds
 * them at runtime, both through InitializeComponent. The controls are protected internal fields so
 * WellLogTabTracePart can check, enable and wire them.
 */
namespace UiFormatDialogs_NS {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiResources_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;


/*! Designs an UiPart to be used in the default trace format dialogs
 *  to set the elevation, merge and wrapping options of a trace.
 *
 *  This class follows the Single Responsibility Principle by encapsulating
 *  only the design (UiParts are allowed initialization tasks).
 */
internal class WellLogTabTracePart_Design : UiBaseDialogs_NS.UiPart {
  /// <summary>
  /// Stays null until InitializeComponent runs, which is why disposeComponents checks for null
  /// before disposing.
  /// </summary>
  private System.ComponentModel.IContainer components=null;

  /// <summary>
  /// Outside the designer this constructor builds no controls; createControls builds them at
  /// runtime. Both paths set ok, so Dispose runs only when an exception escapes.
  /// </summary>
  public WellLogTabTracePart_Design() {
    bool ok=false;
    try {
      if (!IsInDesigner) {
        ok=true;  return;
      }

      InitializeComponent();
      ok=true;
    }
    finally {
      // Reached with ok still false only if InitializeComponent threw, so a half-built part
      // is released.
      if (!ok)
        Dispose();
    }
  }


  public override void createControls() {
    // The base part is set up before InitializeComponent adds this part's own controls to it.
    base.createControls();
    InitializeComponent();
  }

  /// <summary>
  /// Uses typeof on this class, so derived parts such as WellLogTabTracePart report this design
  /// type too.
  /// </summary>
  public override Type getDesignPageType() {  return typeof(WellLogTabTracePart_Design);  }


  /// <summary>Clean up any resources being used.</summary>
  private void disposeComponents() {
    if (components != null)
      components.Dispose();
  }

  #region Windows Form Designer generated code
  /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
  private void InitializeComponent() {
    this.components=new System.ComponentModel.Container();
    ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(WellLogTabTracePart_Design));
    this.lbl_line_2_=new System.Windows.Forms.Label();
    this.lbl_static_5_=new System.Windows.Forms.Label();
    this.lbl_line_1_=new System.Windows.Forms.Label();
    this.lbl_static_3_=new System.Windows.Forms.Label();
    this.ed_elevation_reference_=new UiBaseControls_NS.UiEdit();
    this.radio_elevation_other_=new System.Windows.Forms.RadioButton();
    this.radio_elevation_msl_=new System.Windows.Forms.RadioButton();
    this.radio_elevation_kb_=new System.Windows.Forms.RadioButton();
    this.m_PanelOther=new System.Windows.Forms.Panel();
    this.hint_cont_=new UiBaseControls_NS.UiHelper();
    this.chk_check_skip_undefs_=new System.Windows.Forms.CheckBox();
    this.ed_other_undef_=new UiBaseControls_NS.UiEdit();
    this.chk_other_as_points_=new System.Windows.Forms.CheckBox();
    this.radio_add_to_existing_=new System.Windows.Forms.RadioButton();
    this.chk_overwrite_existing_=new System.Windows.Forms.RadioButton();
    this.pic_bg_bitmap4_=new UiBaseControls_NS.UiPictureBox();
    this.pic_bg_bitmap5_=new UiBaseControls_NS.UiPictureBox();
    this.pic_bg_bitmap3_=new UiBaseControls_NS.UiPictureBox();
    this.pic_bg_bitmap6_=new UiBaseControls_NS.UiPictureBox();
    this.pic_bg_bitmap7_=new UiBaseControls_NS.UiPictureBox();
    this.pic_bg_bitmap1_=new UiBaseControls_NS.UiPictureBox();
    this.pic_bg_bitmap2_=new UiBaseControls_NS.UiPictureBox();
    this.ed_wrap_numbers_pr_line_=new UiBaseControls_NS.UiEdit();
    this.radio_wrap_auto_=new System.Windows.Forms.RadioButton();
    this.radio_wrap_specify_=new System.Windows.Forms.RadioButton();
    this.hint_wrapping_=new UiBaseControls_NS.UiHelper();
    this.m_PanelWrapping=new System.Windows.Forms.Panel();
    this.lbl_static_4_=new System.Windows.Forms.Label();
    this.lbl_line_=new System.Windows.Forms.Label();
    this.tooltips_=new UiBaseDialogs_NS.UiTooltipProvider(( this.components));
    this.m_PanelOther.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.hint_cont_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap6_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap7_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_wrapping_)).BeginInit();
    this.m_PanelWrapping.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
    this.SuspendLayout();
    // 
    // lbl_line_2_
    // 
    resources.ApplyResources(this.lbl_line_2_, "lbl_line_2_");
    this.lbl_line_2_.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_line_2_.Name="lbl_line_2_";
    // 
    // lbl_static_5_
    // 
    resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
    this.lbl_static_5_.Name="lbl_static_5_";
    // 
    // lbl_line_1_
    // 
    resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
    this.lbl_line_1_.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_line_1_.Name="lbl_line_1_";
    // 
    // lbl_static_3_
    // 
    resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
    this.lbl_static_3_.Name="lbl_static_3_";
    // 
    // ed_elevation_reference_
    // 
    resources.ApplyResources(this.ed_elevation_reference_, "ed_elevation_reference_");
    this.ed_elevation_reference_.Name="ed_elevation_reference_";
    // 
    // radio_elevation_other_
    // 
    resources.ApplyResources(this.radio_elevation_other_, "radio_elevation_other_");
    this.radio_elevation_other_.Name="radio_elevation_other_";
    // 
    // radio_elevation_msl_
    // 
    resources.ApplyResources(this.radio_elevation_msl_, "radio_elevation_msl_");
    this.radio_elevation_msl_.Name="radio_elevation_msl_";
    // 
    // radio_elevation_kb_
    // 
    resources.ApplyResources(this.radio_elevation_kb_, "radio_elevation_kb_");
    this.radio_elevation_kb_.Name="radio_elevation_kb_";
    // 
    // m_PanelOther
    // 
    resources.ApplyResources(this.m_PanelOther, "m_PanelOther");
    this.m_PanelOther.Controls.Add(this.hint_cont_);
    this.m_PanelOther.Controls.Add(this.chk_check_skip_undefs_);
    this.m_PanelOther.Controls.Add(this.ed_other_undef_);
    this.m_PanelOther.Controls.Add(this.chk_other_as_points_);
    this.m_PanelOther.Controls.Add(this.radio_add_to_existing_);
    this.m_PanelOther.Controls.Add(this.chk_overwrite_existing_);
    this.m_PanelOther.Controls.Add(this.pic_bg_bitmap1_);
    this.m_PanelOther.Controls.Add(this.pic_bg_bitmap2_);
    this.m_PanelOther.Name="m_PanelOther";
    // 
    // hint_cont_
    // 
    resources.ApplyResources(this.hint_cont_, "hint_cont_");
    this.hint_cont_.Name="hint_cont_";
    this.hint_cont_.TabStop=false;
    TooltipInfo hint_cont_tool=new TooltipInfo();
    hint_cont_tool.ItemType=UiBaseDialogs_NS.TooltipType.ESCAPECODE;
    resources.ApplyResources(hint_cont_tool, "tooltipInfo1");
    TooltipInfo tooltipInfo6=new TooltipInfo();
    tooltipInfo6.ItemType=UiBaseDialogs_NS.TooltipType.STATIC_TEXT;
    resources.ApplyResources(tooltipInfo6, "tooltipInfo2");
    UiBaseDialogs_NS.TooltipInfo[] tempTooltips1=new UiBaseDialogs_NS.TooltipInfo[2];
    tempTooltips1[0]=hint_cont_tool;
    tempTooltips1[1]=tooltipInfo6;
    this.tooltips_.GetTooltip(this.hint_cont_).AddRange(tempTooltips1);
    // 
    // chk_check_skip_undefs_
    // 
    resources.ApplyResources(this.chk_check_skip_undefs_, "chk_check_skip_undefs_");
    this.chk_check_skip_undefs_.Name="chk_check_skip_undefs_";
    // 
    // ed_other_undef_
    // 
    resources.ApplyResources(this.ed_other_undef_, "ed_other_undef_");
    this.ed_other_undef_.Name="ed_other_undef_";
    // 
    // chk_other_as_points_
    // 
    resources.ApplyResources(this.chk_other_as_points_, "chk_other_as_points_");
    this.chk_other_as_points_.Name="chk_other_as_points_";
    // 
    // radio_add_to_existing_
    // 
    resources.ApplyResources(this.radio_add_to_existing_, "radio_add_to_existing_");
    this.radio_add_to_existing_.Name="radio_add_to_existing_";
    // 
    // chk_overwrite_existing_
    // 
    resources.ApplyResources(this.chk_overwrite_existing_, "chk_overwrite_existing_");
    this.chk_overwrite_existing_.Name="chk_overwrite_existing_";
    // 
    // pic_bg_bitmap4_
    // 
    this.pic_bg_bitmap4_.Appearance.BitmapId="IDB_PROPERTY_COMPL_KELLY_BUSHING";
    resources.ApplyResources(this.pic_bg_bitmap4_, "pic_bg_bitmap4_");
    this.pic_bg_bitmap4_.Name="pic_bg_bitmap4_";
    this.pic_bg_bitmap4_.TabStop=false;
    // 
    // pic_bg_bitmap5_
    // 
    this.pic_bg_bitmap5_.Appearance.BitmapId="IDB_BUTTON_MEAN_SEA_LEVEL";
    resources.ApplyResources(this.pic_bg_bitmap5_, "pic_bg_bitmap5_");
    this.pic_bg_bitmap5_.Name="pic_bg_bitmap5_";
    this.pic_bg_bitmap5_.TabStop=false;
    // 
    // pic_bg_bitmap3_
    // 
    this.pic_bg_bitmap3_.Appearance.BitmapId="IDB_PROPERTY_ELEVATION_DEPTH";
    resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
    this.pic_bg_bitmap3_.Name="pic_bg_bitmap3_";
    this.pic_bg_bitmap3_.TabStop=false;
    // 
    // pic_bg_bitmap6_
    // 
    this.pic_bg_bitmap6_.Appearance.BitmapId="IDB_BUTTON_WRAP";
    resources.ApplyResources(this.pic_bg_bitmap6_, "pic_bg_bitmap6_");
    this.pic_bg_bitmap6_.Name="pic_bg_bitmap6_";
    this.pic_bg_bitmap6_.TabStop=false;
    // 
    // pic_bg_bitmap7_
    // 
    this.pic_bg_bitmap7_.Appearance.BitmapId="IDB_BUTTON_SETTINGS";
    resources.ApplyResources(this.pic_bg_bitmap7_, "pic_bg_bitmap7_");
    this.pic_bg_bitmap7_.Name="pic_bg_bitmap7_";
    this.pic_bg_bitmap7_.TabStop=false;
    // 
    // pic_bg_bitmap1_
    // 
    this.pic_bg_bitmap1_.Appearance.BitmapId="IDB_BUTTON_MERGE_LOGS";
    resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
    this.pic_bg_bitmap1_.Name="pic_bg_bitmap1_";
    this.pic_bg_bitmap1_.TabStop=false;
    // 
    // pic_bg_bitmap2_
    // 
    this.pic_bg_bitmap2_.Appearance.BitmapId="IDB_BUTTON_OVERWRITE_LOGS";
    resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
    this.pic_bg_bitmap2_.Name="pic_bg_bitmap2_";
    this.pic_bg_bitmap2_.TabStop=false;
    // 
    // ed_wrap_numbers_pr_line_
    // 
    resources.ApplyResources(this.ed_wrap_numbers_pr_line_, "ed_wrap_numbers_pr_line_");
    this.ed_wrap_numbers_pr_line_.Name="ed_wrap_numbers_pr_line_";
    // 
    // radio_wrap_auto_
    // 
    resources.ApplyResources(this.radio_wrap_auto_, "radio_wrap_auto_");
    this.radio_wrap_auto_.Name="radio_wrap_auto_";
    // 
    // radio_wrap_specify_
    // 
    resources.ApplyResources(this.radio_wrap_specify_, "radio_wrap_specify_");
    this.radio_wrap_specify_.Name="radio_wrap_specify_";
    // 
    // hint_wrapping_
    // 
    resources.ApplyResources(this.hint_wrapping_, "hint_wrapping_");
    this.hint_wrapping_.Name="hint_wrapping_";
    this.hint_wrapping_.TabStop=false;
    TooltipInfo hint_wrapping_tool=new TooltipInfo();
    hint_wrapping_tool.ItemType=UiBaseDialogs_NS.TooltipType.ESCAPECODE;
    resources.ApplyResources(hint_wrapping_tool, "tooltipInfo3");
    TooltipInfo tooltipInfo7=new TooltipInfo();
    tooltipInfo7.ItemType=UiBaseDialogs_NS.TooltipType.STATIC_TEXT;
    resources.ApplyResources(tooltipInfo7, "tooltipInfo4");
    TooltipInfo tooltipInfo8=new TooltipInfo();
    tooltipInfo8.ItemType=UiBaseDialogs_NS.TooltipType.STATIC_TEXT;
    resources.ApplyResources(tooltipInfo8, "tooltipInfo5");
    UiBaseDialogs_NS.TooltipInfo[] tempTooltips2=new UiBaseDialogs_NS.TooltipInfo[3];
    tempTooltips2[0]=hint_wrapping_tool;
    tempTooltips2[1]=tooltipInfo7;
    tempTooltips2[2]=tooltipInfo8;
    this.tooltips_.GetTooltip(this.hint_wrapping_).AddRange(tempTooltips2);
    // 
    // m_PanelWrapping
    // 
    resources.ApplyResources(this.m_PanelWrapping, "m_PanelWrapping");
    this.m_PanelWrapping.Controls.Add(this.hint_wrapping_);
    this.m_PanelWrapping.Controls.Add(this.radio_wrap_specify_);
    this.m_PanelWrapping.Controls.Add(this.radio_wrap_auto_);
    this.m_PanelWrapping.Controls.Add(this.ed_wrap_numbers_pr_line_);
    this.m_PanelWrapping.Name="m_PanelWrapping";
    // 
    // lbl_static_4_
    // 
    resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
    this.lbl_static_4_.Name="lbl_static_4_";
    // 
    // lbl_line_
    // 
    resources.ApplyResources(this.lbl_line_, "lbl_line_");
    this.lbl_line_.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_line_.Name="lbl_line_";
    // 
    // WellLogTabTracePart_Design
    // 
    resources.ApplyResources(this, "$this");
    this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.pic_bg_bitmap7_);
    this.Controls.Add(this.pic_bg_bitmap6_);
    this.Controls.Add(this.pic_bg_bitmap3_);
    this.Controls.Add(this.pic_bg_bitmap5_);
    this.Controls.Add(this.pic_bg_bitmap4_);
    this.Controls.Add(this.m_PanelWrapping);
    this.Controls.Add(this.m_PanelOther);
    this.Controls.Add(this.radio_elevation_kb_);
    this.Controls.Add(this.radio_elevation_msl_);
    this.Controls.Add(this.radio_elevation_other_);
    this.Controls.Add(this.ed_elevation_reference_);
    this.Controls.Add(this.lbl_static_3_);
    this.Controls.Add(this.lbl_static_4_);
    this.Controls.Add(this.lbl_line_);
    this.Controls.Add(this.lbl_static_5_);
    this.Controls.Add(this.lbl_line_2_);
    this.Controls.Add(this.lbl_line_1_);
    this.Name="WellLogTabTracePart_Design";
    this.m_PanelOther.ResumeLayout(false);
    this.m_PanelOther.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.hint_cont_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap6_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap7_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_wrapping_)).EndInit();
    this.m_PanelWrapping.ResumeLayout(false);
    this.m_PanelWrapping.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
  #endregion

  protected override void Dispose(bool disposing) {
    if( disposing ) {
      // The finally block still runs base.Dispose(true) if disposing the components throws; when
      // disposing is false, only the base is called.
      try {disposeComponents();}

      finally {
        base.Dispose(true);
      }
    }
    else
      base.Dispose(false);
  }

  /// <summary>
  /// These fields stay null until InitializeComponent runs; the click wiring in WellLogTabTracePart
  /// skips null controls.
  /// </summary>
  protected internal System.Windows.Forms.Label lbl_line_2_;
  protected internal System.Windows.Forms.Label lbl_static_5_;
  protected internal System.Windows.Forms.Label lbl_line_1_;
  protected internal System.Windows.Forms.Label lbl_static_3_;
  protected internal UiBaseControls_NS.UiEdit ed_elevation_reference_;
  protected internal System.Windows.Forms.RadioButton radio_elevation_other_;
  protected internal System.Windows.Forms.RadioButton radio_elevation_msl_;
  /// <summary>
  /// Its radio buttons form their own exclusive group, apart from the elevation radios placed on
  /// the part itself.
  /// </summary>
  protected internal System.Windows.Forms.Panel m_PanelOther;
  protected internal System.Windows.Forms.Label lbl_static_4_;
  protected internal System.Windows.Forms.Label lbl_line_;
  protected internal UiBaseControls_NS.UiEdit ed_other_undef_;
  protected internal System.Windows.Forms.CheckBox chk_other_as_points_;
  protected internal System.Windows.Forms.RadioButton radio_add_to_existing_;
  /// <summary>
  /// Despite its prefix this is a RadioButton, so in m_PanelOther it excludes
  /// radio_add_to_existing_.
  /// </summary>
  protected internal System.Windows.Forms.RadioButton chk_overwrite_existing_;
  protected internal UiBaseControls_NS.UiHelper hint_cont_;
  protected internal System.Windows.Forms.CheckBox chk_check_skip_undefs_;
  protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap4_;
  protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap5_;
  protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap3_;
  protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap6_;
  protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap7_;
  protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
  protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
  protected internal UiBaseControls_NS.UiEdit ed_wrap_numbers_pr_line_;
  protected internal System.Windows.Forms.RadioButton radio_wrap_auto_;
  protected internal System.Windows.Forms.RadioButton radio_wrap_specify_;
  protected internal UiBaseControls_NS.UiHelper hint_wrapping_;
  protected internal System.Windows.Forms.Panel m_PanelWrapping;
  protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
  protected internal System.Windows.Forms.RadioButton radio_elevation_kb_;
}

} // namespace UiFormatDialogs_NS
