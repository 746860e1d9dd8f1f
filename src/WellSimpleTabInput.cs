/*
 * Supplies a tab page for editing rows of a well log grid. WellLogBasePagePart holds the shared
 * behaviour, WellSimpleTabInput_Design lays out the controls, and WellSimpleTabInput connects that
 * layout to the base by overriding its getters. The base reaches the grid and the append and
 * delete buttons only through virtual getters, so with its own null defaults it wires nothing and
 * treats the page as valid. onInitialize caches the grid and builds its header from getLogStyle,
 * and handleInternalEvents hooks the buttons to the row handlers. Disposal runs from the most
 * derived class upward, and each level releases its own state before calling its base inside a
 * finally block.
 */
using System;
using System.Collections.Generic;
using UiBase_NS;
using UiBaseControls_NS;
using UiSubjectModels_NS;
using System.Windows.Forms;
using UiModel_NS;
using System.Drawing;

namespace UiFormatDialogs_NS
{
  partial class WellLogBasePagePart : UiBaseDialogs_NS.UiPart
  {
    private bool is_disposed_;			

    /// <summary>
    /// Set by initWellLogBase or by a derived constructor, and starts as null.
    /// </summary>
    protected string filename_;
    /// <summary>
    /// Cached by onInitialize from getTblTable. It stays null when the derived class offers no
    /// grid, and then the row handlers do nothing and isValid returns true.
    /// </summary>
    protected UiWellLogTable table_;
    protected unsafe WellLogFormatDefBase* well_format_;		

    virtual protected UiWellLogTable getTblTable()
    {
      return null;
    }

    virtual protected UiButton getBtnRowDelete()
    {
      return null;
    }

    virtual protected UiButton getBtnRowAppend()
    {
      return null;
    }

    /// <summary>
    /// Calls initializePart while well_format_ is still null, then returns the field as it stands
    /// after that call.
    /// </summary>
    protected unsafe WellLogFormatDefBase* getWellLogFormatDefBase()
    {
      if (well_format_ == null)
      {
        initializePart();
      }

      return well_format_;
    }

    protected void OnRowAdd(object sender, EventArgs e)
    {
      // The scope is disposed when the block ends, even on an exception, so whatever it disables
      // lasts only for this row change.
      using (UiBaseControls_NS.UiUserControl.DisableEventScope disable_event_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
      {
        onEvent();

        if (table_ != null)
        {
          // Appends after the last row: with 3 rows the new log goes in at row 4, and row 4 is
          // then scrolled into view.
          int row = table_.getNoRows() + 1;

          table_.insertLog(row);

          table_.makeRowVisible(row);
        }
      }
    }

    protected void OnRowDelete(object sender, EventArgs e)
    {
      using (UiBaseControls_NS.UiUserControl.DisableEventScope disable_event_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
      {
        onEvent();

        if (table_ != null)
        {
          table_.deleteSelectedRows();
        }
      }
    }

    public unsafe WellLogBasePagePart()
    {
      try
      {
        is_disposed_ = false;
        filename_ = null;
        well_format_ = null;
      }
      catch (System.Exception)
      {
        // A failing constructor disposes the part before rethrowing, so the half-built control
        // goes through disposal before the caller sees the exception.
        base.Dispose(true);
        throw;
      }
    }

    public override bool isValid()
    {
      if(table_ == null) return true;
      return table_.isTableOk();
    }

    public override unsafe void onInitialize()
    {
      using (UiBaseControls_NS.UiUserControl.DisableEventScope disable_event_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
      {
        base.onInitialize();

        // Grid control ...
        table_ = getTblTable();

        if (table_ != null)
        {
          table_.canDeleteRows(true);
          // The header layout comes from the style pointer the derived class returns; the base
          // default is null.
          table_.makeHeader(getLogStyle());
        }
      }
    }

	public override bool handleInternalEvents(bool subscribe)
	{
		// When the base refuses, false is returned before any button is touched.
		if(!base.handleInternalEvents(subscribe))
		{
			return false;
		}

    UiButton delete_row_button_ = getBtnRowDelete();

		if(delete_row_button_ != null)
		{
			if(subscribe == true)
			{
        delete_row_button_.Click += new EventHandler(OnRowDelete);
			}
			else
			{
        // Removal with a new delegate works because delegates for the same method and target
        // compare equal.
        delete_row_button_.Click -= new EventHandler(OnRowDelete);
			}
		}

    UiButton add_row_button_ = getBtnRowAppend();

    if (add_row_button_ != null)
    {
      if (subscribe == true)
      {
        add_row_button_.Click += new EventHandler(OnRowAdd);
      }
      else
      {
        add_row_button_.Click -= new EventHandler(OnRowAdd);
      }
    }
		return true;
	}

    virtual public unsafe WellLogBaseStyle* getLogStyle()
    {
      return null;
    }

    public void initWellLogBase(string filename)
	  {
      filename_ = filename;		
	  }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // The finally block makes the base disposal run even if releaseResources throws.
          releaseResources();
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
	
	class WellSimpleTabInput_Design : WellLogBasePagePart
	{
    protected internal UiPictureBox pic_white_bitmap_;
    protected internal Label lbl_static_5_;
    protected internal UiButton btn_row_append_;
    protected internal UiButton btn_row_delete_;
    protected internal Label lbl_static_3_;
    protected internal Label lbl_static_2_;
    protected internal Label lbl_static_1_;
    protected internal Label lbl_static_;
    protected internal UiEdit ed_column_y_;
    protected internal UiEdit ed_column_x_;
    protected internal UiEdit ed_column_tvd_;
    protected internal UiHelper hint_;
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    protected internal Panel panel_3_;
    protected internal RadioButton radio_use_linearization_;
    protected internal RadioButton radio_use_automatic_;
    protected internal RadioButton radio_use_min_curvature_;
    protected internal Label lbl_static_4_;
    protected internal UiWellLogTable tbl_table_;

    public WellSimpleTabInput_Design()
    {
      try
      {
        // Only the designer builds the controls here. At runtime createControls builds them, so
        // these fields stay null until that call.
        if (this.IsInDesigner == true)
        {
          InitializeComponent();
        }
      }
      catch(System.Exception)
      {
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
      return typeof(WellSimpleTabInput_Design);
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellSimpleTabInput_Design));
      this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
      this.lbl_static_5_ = new System.Windows.Forms.Label();
      this.btn_row_append_ = new UiBaseControls_NS.UiButton();
      this.btn_row_delete_ = new UiBaseControls_NS.UiButton();
      this.lbl_static_3_ = new System.Windows.Forms.Label();
      this.lbl_static_4_ = new System.Windows.Forms.Label();
      this.lbl_static_2_ = new System.Windows.Forms.Label();
      this.lbl_static_1_ = new System.Windows.Forms.Label();
      this.lbl_static_ = new System.Windows.Forms.Label();
      this.ed_column_tvd_ = new UiBaseControls_NS.UiEdit();
      this.ed_column_y_ = new UiBaseControls_NS.UiEdit();
      this.ed_column_x_ = new UiBaseControls_NS.UiEdit();
      this.tbl_table_ = new UiWellLogTable();
      this.hint_ = new UiBaseControls_NS.UiHelper();
      this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      this.panel_3_ = new System.Windows.Forms.Panel();
      this.radio_use_linearization_ = new System.Windows.Forms.RadioButton();
      this.radio_use_automatic_ = new System.Windows.Forms.RadioButton();
      this.radio_use_min_curvature_ = new System.Windows.Forms.RadioButton();
      ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
      this.panel_3_.SuspendLayout();
      this.SuspendLayout();
      // 
      // pic_white_bitmap_
      // 
      this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_TEMPLATE_CONT";
      this.pic_white_bitmap_.BackColor = Color.White;
      this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
      this.pic_white_bitmap_.Name = "pic_white_bitmap_";
      this.pic_white_bitmap_.TabStop = false;
      // 
      // lbl_static_5_
      // 
      resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
      this.lbl_static_5_.Name = "lbl_static_5_";
      // 
      // btn_row_append_
      // 
      resources.ApplyResources(this.btn_row_append_, "btn_row_append_");
      this.btn_row_append_.Name = "btn_row_append_";
      UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
      resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
      this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
      // 
      // btn_row_delete_
      // 
      resources.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
      this.btn_row_delete_.Name = "btn_row_delete_";
      UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
      resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
      this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
      // 
      // lbl_static_3_
      // 
      resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
      this.lbl_static_3_.Name = "lbl_static_3_";
      // 
      // lbl_static_4_
      // 
      resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
      this.lbl_static_4_.Name = "lbl_static_4_";
      // 
      // lbl_static_2_
      // 
      resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
      this.lbl_static_2_.Name = "lbl_static_2_";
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
      // ed_column_tvd_
      // 
      resources.ApplyResources(this.ed_column_tvd_, "ed_column_tvd_");
      this.ed_column_tvd_.Name = "ed_column_tvd_";
      // 
      // ed_column_y_
      // 
      resources.ApplyResources(this.ed_column_y_, "ed_column_y_");
      this.ed_column_y_.Name = "ed_column_y_";
      // 
      // ed_column_x_
      // 
      resources.ApplyResources(this.ed_column_x_, "ed_column_x_");
      this.ed_column_x_.Name = "ed_column_x_";
      // 
      // tbl_table_
      // 
      resources.ApplyResources(this.tbl_table_, "tbl_table_");
      this.tbl_table_.HighlightFrozenLine = false;
      this.tbl_table_.Name = "tbl_table_";
      this.tbl_table_.SmartSizeBox = false;
      // 
      // hint_
      // 
      resources.ApplyResources(this.hint_, "hint_");
      this.hint_.BackColor = Color.Transparent;
      this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
      this.hint_.Name = "hint_";
      this.hint_.TabStop = false;
      UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
      tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
      UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
      tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
      resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
      this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo3,
            tooltipInfo4});
      // 
      // panel_3_
      // 
      this.panel_3_.Controls.Add(this.radio_use_linearization_);
      this.panel_3_.Controls.Add(this.radio_use_automatic_);
      this.panel_3_.Controls.Add(this.radio_use_min_curvature_);
      resources.ApplyResources(this.panel_3_, "panel_3_");
      this.panel_3_.Name = "panel_3_";
      // 
      // radio_use_linearization_
      // 
      resources.ApplyResources(this.radio_use_linearization_, "radio_use_linearization_");
      this.radio_use_linearization_.Name = "radio_use_linearization_";
      // 
      // radio_use_automatic_
      // 
      resources.ApplyResources(this.radio_use_automatic_, "radio_use_automatic_");
      this.radio_use_automatic_.Name = "radio_use_automatic_";
      // 
      // radio_use_min_curvature_
      // 
      resources.ApplyResources(this.radio_use_min_curvature_, "radio_use_min_curvature_");
      this.radio_use_min_curvature_.Name = "radio_use_min_curvature_";
      // 
      // WellSimpleTabInput_Design
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel_3_);
      this.Controls.Add(this.hint_);
      this.Controls.Add(this.tbl_table_);
      this.Controls.Add(this.ed_column_x_);
      this.Controls.Add(this.ed_column_y_);
      this.Controls.Add(this.ed_column_tvd_);
      this.Controls.Add(this.lbl_static_);
      this.Controls.Add(this.lbl_static_1_);
      this.Controls.Add(this.lbl_static_2_);
      this.Controls.Add(this.lbl_static_3_);
      this.Controls.Add(this.lbl_static_4_);
      this.Controls.Add(this.btn_row_delete_);
      this.Controls.Add(this.btn_row_append_);
      this.Controls.Add(this.lbl_static_5_);
      this.Controls.Add(this.pic_white_bitmap_);
      this.Name = "WellSimpleTabInput_Design";
      ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
      this.panel_3_.ResumeLayout(false);
      this.panel_3_.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Frees the designer container through the private Dispose(), then hands on to
    /// WellLogBasePagePart.Dispose.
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

  internal partial class WellSimpleTabInput : WellSimpleTabInput_Design
  {
    private unsafe WellLogBaseStyle* style_;

    override protected UiWellLogTable getTblTable()
    {
      return tbl_table_;
    }

    override protected UiButton getBtnRowDelete()
    {
      return btn_row_delete_;
    }

    override protected UiButton getBtnRowAppend()
    {
      return btn_row_append_;
    }

    public unsafe WellSimpleTabInput(string filename, WellLogBaseStyle* stylePtr)
    {
      try
      {
        filename_ = filename;
        Identifyable* identifyable;
        if (stylePtr == null)
        {
          identifyable = null;
        }
        else
        {
          // A non-null style pointer is moved 8 bytes forward and reinterpreted as Identifyable*;
          // a null pointer stays null.
          identifyable = (Identifyable*)((byte*)stylePtr + 8);
        }

        // style_ holds the result of Module1.cloneStyle, and getLogStyle hands it to the grid
        // header.
        style_ = Module1.cloneStyle(identifyable);
      }
      catch (System.Exception)
      {
        base.Dispose(true);
        throw;
      }
    }

    override public unsafe WellLogBaseStyle* getLogStyle()
    {
      return style_;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // releaseStyle runs before the base chain, which then frees the designer container and
          // the base resources.
          releaseStyle();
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
