/*
 * Builds a page part with name, well symbol and trace option controls, and a factory that creates
 * it from part-creator arguments. WellSimpleTabTracePart_Design lays out the controls, creating
 * them in its constructor only under the designer and otherwise in createControls.
 * WellSimpleTabTracePart keeps the file name and units part it is given. When events are
 * subscribed, it links clicks on chk_first_md_curved_ to onUpdateDependencies. Disposal frees the
 * designer container before the base part.
 */
using System;
using System.Collections.Generic;
using UiUtils_NS;
using UiBase_NS;
using UiBaseControls_NS;
using Infragistics.Win.UltraWinEditors;
using UiSubjectModels_NS;
using System.Windows.Forms;
using UiModel_NS;

namespace UiFormatDialogs_NS
{
  class WellSimpleTabTracePart_Design : UiBaseDialogs_NS.UiPart
  {
    protected internal CheckBox chk_tvd_increases_;
    protected internal Label lbl_static_5_;
    protected internal UiWellSymbol symb_well_symbol_;
    protected internal CheckBox chk_other_as_points_;
    protected internal Label lbl_static_3_;
    protected internal Label lbl_name_;
    protected internal Label lbl_static_1_;
    protected internal Label lbl_static_;
    protected internal UiEdit ed_first_md_edit_;
    protected internal CheckBox chk_first_md_curved_;
    protected internal UiEdit ed_undef_;
    protected internal UiEdit ed_kb_;
    protected internal Label lbl_line_1_;
    protected internal UiHelper hint_MD_;
    protected internal UiHelper hint_minimize_;
    protected internal Label lbl_uwi_;
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    protected internal UiTextBox ed_name_;

    public WellSimpleTabTracePart_Design()
    {
      try
      {
        // Only the designer builds the controls in the constructor. At runtime createControls does
        // it, so the fields are null before that call.
        if (this.IsInDesigner == true)
        {
          InitializeComponent();
        }
      }
      catch (System.Exception)
      {
        // A failing constructor disposes the part before rethrowing the exception.
        base.Dispose(true);
        throw;
      }
    }

    override public void createControls()
    {
      base.createControls();
      this.InitializeComponent();
    }

    override public Type getDesignPageType()
    {
      return typeof(WellSimpleTabTracePart_Design);
    }

	#region Windows Form Designer generated code
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    private void Dispose()
    {
      if (components != null)
      {
        components.Dispose();
      }
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellSimpleTabTracePart_Design));
      this.chk_tvd_increases_ = new System.Windows.Forms.CheckBox();
      this.lbl_static_5_ = new System.Windows.Forms.Label();
      this.symb_well_symbol_ = new UiBaseControls_NS.UiWellSymbol();
      this.chk_other_as_points_ = new System.Windows.Forms.CheckBox();
      this.lbl_static_3_ = new System.Windows.Forms.Label();
      this.lbl_line_1_ = new System.Windows.Forms.Label();
      this.lbl_name_ = new System.Windows.Forms.Label();
      this.lbl_static_1_ = new System.Windows.Forms.Label();
      this.lbl_static_ = new System.Windows.Forms.Label();
      this.ed_first_md_edit_ = new UiBaseControls_NS.UiEdit();
      this.chk_first_md_curved_ = new System.Windows.Forms.CheckBox();
      this.ed_undef_ = new UiBaseControls_NS.UiEdit();
      this.ed_kb_ = new UiBaseControls_NS.UiEdit();
      this.ed_name_ = new UiBaseControls_NS.UiTextBox();
      this.hint_MD_ = new UiBaseControls_NS.UiHelper();
      this.hint_minimize_ = new UiBaseControls_NS.UiHelper();
      this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      this.lbl_uwi_ = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.hint_MD_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_minimize_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
      this.SuspendLayout();
      // 
      // chk_tvd_increases_
      // 
      resources.ApplyResources(this.chk_tvd_increases_, "chk_tvd_increases_");
      this.chk_tvd_increases_.Name = "chk_tvd_increases_";
      // 
      // lbl_static_5_
      // 
      resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
      this.lbl_static_5_.Name = "lbl_static_5_";
      // 
      // symb_well_symbol_
      // 
      resources.ApplyResources(this.symb_well_symbol_, "symb_well_symbol_");
      this.symb_well_symbol_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.symb_well_symbol_.DropDownHeight = 480;
      this.symb_well_symbol_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.symb_well_symbol_.DropDownWidth = 283;
      this.symb_well_symbol_.Name = "symb_well_symbol_";
      // 
      // chk_other_as_points_
      // 
      resources.ApplyResources(this.chk_other_as_points_, "chk_other_as_points_");
      this.chk_other_as_points_.Name = "chk_other_as_points_";
      // 
      // lbl_static_3_
      // 
      resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
      this.lbl_static_3_.Name = "lbl_static_3_";
      // 
      // lbl_line_1_
      // 
      resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
      this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_line_1_.Name = "lbl_line_1_";
      // 
      // lbl_name_
      // 
      resources.ApplyResources(this.lbl_name_, "lbl_name_");
      this.lbl_name_.Name = "lbl_name_";
      // 
      // lbl_static_1_
      // 
      resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
      this.lbl_static_1_.Name = "lbl_static_1_";
      // 
      // lbl_static_
      // 
      resources.ApplyResources(this.lbl_static_, "lbl_static_");
      this.lbl_static_.Name = "lbl_static_";
      // 
      // ed_first_md_edit_
      // 
      resources.ApplyResources(this.ed_first_md_edit_, "ed_first_md_edit_");
      this.ed_first_md_edit_.Name = "ed_first_md_edit_";
      // 
      // chk_first_md_curved_
      // 
      resources.ApplyResources(this.chk_first_md_curved_, "chk_first_md_curved_");
      this.chk_first_md_curved_.Name = "chk_first_md_curved_";
      // 
      // ed_undef_
      // 
      resources.ApplyResources(this.ed_undef_, "ed_undef_");
      this.ed_undef_.Name = "ed_undef_";
      // 
      // ed_kb_
      // 
      resources.ApplyResources(this.ed_kb_, "ed_kb_");
      this.ed_kb_.Name = "ed_kb_";
      // 
      // ed_name_
      // 
      resources.ApplyResources(this.ed_name_, "ed_name_");
      this.ed_name_.Name = "ed_name_";
      // 
      // hint_MD_
      // 
      resources.ApplyResources(this.hint_MD_, "hint_MD_");
      this.hint_MD_.BackColor = System.Drawing.Color.Transparent;
      this.hint_MD_.Name = "hint_MD_";
      this.hint_MD_.TabStop = false;
      UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
      tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
      this.tooltips_.GetTooltip(this.hint_MD_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
      // 
      // hint_minimize_
      // 
      resources.ApplyResources(this.hint_minimize_, "hint_minimize_");
      this.hint_minimize_.BackColor = System.Drawing.Color.Transparent;
      this.hint_minimize_.Name = "hint_minimize_";
      this.hint_minimize_.TabStop = false;
      UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
      tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
      this.tooltips_.GetTooltip(this.hint_minimize_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
      // 
      // lbl_uwi_
      // 
      resources.ApplyResources(this.lbl_uwi_, "lbl_uwi_");
      this.lbl_uwi_.Name = "lbl_uwi_";
      // 
      // WellSimpleTabTracePart_Design
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lbl_uwi_);
      this.Controls.Add(this.hint_minimize_);
      this.Controls.Add(this.hint_MD_);
      this.Controls.Add(this.ed_name_);
      this.Controls.Add(this.ed_kb_);
      this.Controls.Add(this.ed_undef_);
      this.Controls.Add(this.chk_first_md_curved_);
      this.Controls.Add(this.ed_first_md_edit_);
      this.Controls.Add(this.lbl_static_);
      this.Controls.Add(this.lbl_static_1_);
      this.Controls.Add(this.lbl_name_);
      this.Controls.Add(this.lbl_line_1_);
      this.Controls.Add(this.lbl_static_3_);
      this.Controls.Add(this.chk_other_as_points_);
      this.Controls.Add(this.symb_well_symbol_);
      this.Controls.Add(this.lbl_static_5_);
      this.Controls.Add(this.chk_tvd_increases_);
      this.Name = "WellSimpleTabTracePart_Design";
      ((System.ComponentModel.ISupportInitialize)(this.hint_MD_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_minimize_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// The private Dispose() frees the component container that owns the tooltip provider, and the
    /// finally block makes sure UiPart disposal still runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.Dispose();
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
    #endregion
	}

  internal class WellSimpleTabTracePart : WellSimpleTabTracePart_Design
  {
    private string str_filename_;
    /// <summary>
    /// Kept as passed; the factory stores null here when its second argument is not a UiPart.
    /// </summary>
    private UiBaseDialogs_NS.UiPart units_part_;

    public WellSimpleTabTracePart(string filename, UiBaseDialogs_NS.UiPart units_part)
    {
      try
      {
        str_filename_ = filename;
        units_part_ = units_part;
      }
      catch (System.Exception)
      {
        base.Dispose(true);
        throw;
      }
    }

    public override void onInitialize()
    {
      // base.onInitialize runs inside the scope, which ends when the block exits, even on an
      // exception.
      using (UiBaseControls_NS.UiUserControl.DisableEventScope disable_event_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
      {
        base.onInitialize();
      }
    }

    public override bool handleInternalEvents(bool subscribe)
    {
      // When the base refuses, false is returned before the check box is touched.
      if (!base.handleInternalEvents(subscribe))
      {
        return false;
      }

      if (this.chk_first_md_curved_ != null)
      {
        if (subscribe == true)
        {
          chk_first_md_curved_.Click += new EventHandler(onUpdateDependencies);
        }
        else
        {
          // Removal with a new delegate works because delegates for the same method and target
          // compare equal.
          chk_first_md_curved_.Click -= new EventHandler(onUpdateDependencies);
        }
      }
      return true;
    }

    public static void create(object sender, UiBaseControls_NS.PartCreatorEventArgs e)
    {
      // A part is made only for exactly two arguments whose first is a non-null string; otherwise
      // setPart is not called. For example, {"name", 5} yields a part with a null units part,
      // while {5, "name"} yields none.
      if (e.getParams() != null && e.getParams().Length == 2)
      {
        string filename = e.getParams()[0] as string;
        if (filename != null)
        {
          UiBaseDialogs_NS.UiPart units_part = e.getParams()[1] as UiBaseDialogs_NS.UiPart;
          e.setPart(new WellSimpleTabTracePart(filename, units_part));
        }
      }
    }
  }
}
