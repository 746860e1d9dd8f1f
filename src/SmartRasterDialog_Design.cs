/*
 * Builds the controls for a well trace picker dialog: text boxes for the file name and unique well
 * id with their labels, an owner-drawn drop-down-list combo of wells, and OK and Cancel buttons.
 * Text, sizes and positions are taken from the form's resources.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectWells_NS;

namespace UiFormatDialogs_NS
  {
  internal class SmartRasterDialog_Design: UiSimpleDialog
    {
    protected internal UiTextBox   ed_unique_well_id_;
    protected internal UiButton    btn_cancel_;
    protected internal UiButton    btn_ok_;
    protected internal UiTextBox   ed_filename_;
    /// <summary>
    /// DropDownList style means the user can only choose an existing entry, not type one, and
    /// OwnerDrawVariable lets each item be drawn with its own height.
    /// </summary>
    protected internal UiWellComboBox cb_combo_well_;
    protected internal Label       lbl_static_well_;
    protected internal Label       lbl_static_unique_well_id_;
    protected internal Label       lbl_static_filename_;
    
    
    private Container components=null;
    
    public SmartRasterDialog_Design()
      : base ()
      {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      }

    /**
     * Clean up any resources being used.
     */
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        try 
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
				finally
				{
					// Runs in finally so the parent is disposed even if components.Dispose throws.
					base.Dispose(true);
				}
      }
      else
				{
				// 
				// call dispose in PARENTS ...
				// 
				base.Dispose(false);
				}
    }

    #region InitializeComponent
      /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
 		ComponentResourceManager resources = new ComponentResourceManager (typeof(SmartRasterDialog_Design));
    	this.ed_unique_well_id_ = new UiBaseControls_NS.UiTextBox ();
    	this.btn_cancel_ = new UiBaseControls_NS.UiButton ();
    	this.btn_ok_ = new UiBaseControls_NS.UiButton ();
    	this.ed_filename_ = new UiBaseControls_NS.UiTextBox ();
    	this.cb_combo_well_ = new UiWellComboBox ();
    	this.lbl_static_well_ = new Label ();
    	this.lbl_static_unique_well_id_ = new Label ();
    	this.lbl_static_filename_ = new Label ();
    	this.SuspendLayout ();
    	// 
    	// ed_unique_well_id_
    	// 
    	resources.ApplyResources (this.ed_unique_well_id_, "ed_unique_well_id_");
    	this.ed_unique_well_id_.Name = "ed_unique_well_id_";
    	// 
    	// btn_cancel_
    	// 
    	resources.ApplyResources (this.btn_cancel_, "btn_cancel_");
    	this.btn_cancel_.Name = "btn_cancel_";
    	// 
    	// btn_ok_
    	// 
    	resources.ApplyResources (this.btn_ok_, "btn_ok_");
    	this.btn_ok_.Name = "btn_ok_";
    	// 
    	// ed_filename_
    	// 
    	resources.ApplyResources (this.ed_filename_, "ed_filename_");
    	this.ed_filename_.Name = "ed_filename_";
    	// 
    	// cb_combo_well_
    	// 
    	resources.ApplyResources (this.cb_combo_well_, "cb_combo_well_");
    	this.cb_combo_well_.DrawMode = DrawMode.OwnerDrawVariable;
    	this.cb_combo_well_.DropDownHeight = 480;
    	this.cb_combo_well_.DropDownStyle = ComboBoxStyle.DropDownList;
    	this.cb_combo_well_.Name = "cb_combo_well_";
    	// 
    	// lbl_static_well_
    	// 
    	resources.ApplyResources (this.lbl_static_well_, "lbl_static_well_");
    	this.lbl_static_well_.Name = "lbl_static_well_";
    	// 
    	// lbl_static_unique_well_id_
    	// 
    	resources.ApplyResources (this.lbl_static_unique_well_id_, "lbl_static_unique_well_id_");
    	this.lbl_static_unique_well_id_.Name = "lbl_static_unique_well_id_";
    	// 
    	// lbl_static_filename_
    	// 
    	resources.ApplyResources (this.lbl_static_filename_, "lbl_static_filename_");
    	this.lbl_static_filename_.Name = "lbl_static_filename_";
    	// 
    	// $this
    	// 
    	resources.ApplyResources (this, "$this");
    	this.AutoScaleMode = AutoScaleMode.Font;
    	this.Controls.Add (this.ed_unique_well_id_);
    	this.Controls.Add (this.cb_combo_well_);
    	this.Controls.Add (this.ed_filename_);
    	this.Controls.Add (this.lbl_static_filename_);
    	this.Controls.Add (this.lbl_static_unique_well_id_);
    	this.Controls.Add (this.lbl_static_well_);
    	this.Controls.Add (this.btn_ok_);
    	this.Controls.Add (this.btn_cancel_);
    	this.MaximizeBox = false;
    	this.MinimizeBox = false;
    	this.Name = "SmartRasterDialog_Design";
    	this.ResumeLayout (false);
    	this.PerformLayout ();
    }
    #endregion

    } //SmartRasterDialog_Design class
  }
