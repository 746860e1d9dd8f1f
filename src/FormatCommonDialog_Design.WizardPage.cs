/*
 * Builds the controls of the format wizard page. It creates the buttons, combo boxes, text boxes,
 * check boxes, labels and pictures, then applies their text and layout from the class resources. A
 * few bitmap ids are set in code. The build is bracketed by BeginInit/EndInit on the controls that
 * support it and by SuspendLayout/ResumeLayout on the page, and every control is then added to the
 * page. Dispose releases the component container, which owns the tooltip provider.
 */
namespace UiFormatDialogs_NS
{
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBaseControls_NS;

using UiBaseDialogs_NS;

internal class FormatCommonDialog_Design : UiWizardPage
{
    /// <exclude />
    protected UiTooltipProvider tooltips_;
    /// <summary>
    /// Owns the tooltip provider, and is released in Dispose.
    /// </summary>
    private Container components;
    /// <exclude />
    protected UiButton btn_ok_all_;
    /// <exclude />
    protected UiButton btn_cancel_;
    /// <exclude />
    protected UiButton btn_ok_;
    /// <exclude />
    protected UiPictureBox pic_hint_dir_;
    /// <exclude />
    protected UiPictureBox pic_hint_;
    /// <exclude />
    protected UiButton btn_browse_;
    /// <exclude />
    protected UiComboBox cb_convert_z_;
    /// <exclude />
    protected UiComboBox cb_convert_x_y_;
    /// <exclude />
    protected UiComboBox cb_template_;
    /// <exclude />
    protected UiTextBox txt_directory_;
    /// <exclude />
    protected UiTextBox txt_filename_;
    /// <exclude />
    protected UiTextBox txt_extension_;
    /// <exclude />
    protected Label lbl_extension_;
    /// <exclude />
    protected UiCheckBox cb_reverse_z_;
    /// <exclude />
    protected Label lbl_expansion_;
    /// <exclude />
    protected UiCheckBox cb_dos_length;
    /// <exclude />
    protected Label lbl_dos_length;
    /// <exclude />
    protected UiComboBox cb_category_;
    /// <exclude />
    protected Label lbl_directory_;
    /// <exclude />
    protected UiCheckBox cb_create_subdir_;
    /// <exclude />
    protected Label lbl_create_subdir_;
    /// <exclude />
    protected UiCheckBox cb_remember_;
    /// <exclude />
    protected UiPictureBox ico_remember_;
    /// <exclude />
    protected Label lbl_remember_;
    /// <exclude />
    protected UiCheckBox cb_force_negative_;
    /// <exclude />
    protected UiTextBox txt_path_id_;
    /// <exclude />
    protected Label lbl_1_;
    /// <exclude />
    protected UiCheckBox cb_convert_x_y_in_slants;
    /// <exclude />
    protected Label lbl_filename_;
    /// <exclude />
    protected Label lbl_filename_conversion_;
    /// <exclude />
    protected Label lbl_path_id_;

    /// <exclude />
    public FormatCommonDialog_Design()
    {
        // Controls are built as soon as the object is constructed, so the subclass can use them
        // straight away.
        InitializeComponent();
    }
    
    /// <exclude />
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatCommonDialog_Design));
        btn_ok_all_ = new UiButton();
        btn_cancel_ = new UiButton();
        btn_ok_ = new UiButton();
        pic_hint_dir_ = new UiPictureBox();
        pic_hint_ = new UiPictureBox();
        txt_filename_ = new UiTextBox();
        txt_extension_ = new UiTextBox();
        cb_reverse_z_ = new UiCheckBox();
        cb_category_ = new UiComboBox();
        cb_create_subdir_ = new UiCheckBox();
        cb_remember_ = new UiCheckBox();
        ico_remember_ = new UiPictureBox();
        btn_browse_ = new UiButton();
        cb_convert_z_ = new UiComboBox();
        cb_convert_x_y_ = new UiComboBox();
        cb_template_ = new UiComboBox();
        txt_directory_ = new UiTextBox();
        lbl_extension_ = new Label();
        lbl_expansion_ = new Label();
        lbl_dos_length = new Label();
        cb_dos_length = new UiCheckBox();
        lbl_directory_ = new Label();
        lbl_create_subdir_ = new Label();
        lbl_remember_ = new Label();
        cb_force_negative_ = new UiCheckBox();
        txt_path_id_ = new UiTextBox();
        lbl_1_ = new Label();
        cb_convert_x_y_in_slants = new UiCheckBox();
        lbl_filename_ = new Label();
        lbl_filename_conversion_ = new Label();
        lbl_path_id_ = new Label();
        tooltips_ = new UiTooltipProvider(this.components);

        ((System.ComponentModel.ISupportInitialize)pic_hint_dir_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pic_hint_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_filename_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_extension_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cb_reverse_z_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cb_create_subdir_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cb_remember_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ico_remember_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_directory_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cb_dos_length).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cb_force_negative_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_path_id_).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cb_convert_x_y_in_slants).BeginInit();
        this.SuspendLayout();
        
        resources.ApplyResources(btn_ok_all_, "btn_ok_all_");
        btn_ok_all_.Name = "btn_ok_all_";
        
        resources.ApplyResources(btn_cancel_, "btn_cancel_");
        btn_cancel_.Name = "btn_cancel_";
        
        resources.ApplyResources(btn_ok_, "btn_ok_");
        btn_ok_.Name = "btn_ok_";
        
        pic_hint_dir_.Appearance.BitmapId = "IDB_DIALOG_FOLDER";
        resources.ApplyResources(pic_hint_dir_.Appearance, "pic_hint_dir__Appearance");
        pic_hint_dir_.BackColor = Color.Transparent;
        resources.ApplyResources(pic_hint_dir_, "pic_hint_dir_");
        pic_hint_dir_.Name = "pic_hint_dir_";
        pic_hint_dir_.TabStop = false;
        
        pic_hint_.Appearance.BitmapId = "IDB_MAGNIFYING_GLASS";
        resources.ApplyResources(pic_hint_, "pic_hint_");
        pic_hint_.BackColor = Color.Transparent;
        pic_hint_.Name = "pic_hint_";
        pic_hint_.TabStop = false;

        resources.ApplyResources(txt_filename_, "txt_filename_");
        txt_filename_.Name = "txt_filename_";

        resources.ApplyResources(txt_extension_, "txt_extension_");
        txt_extension_.Name = "txt_extension_";
        
        resources.ApplyResources(cb_reverse_z_, "cb_reverse_z_");
        cb_reverse_z_.Alignment = ContentAlignment.TopLeft;
        cb_reverse_z_.Name = "cb_reverse_z_";
        
        resources.ApplyResources(cb_category_, "cb_category_");
        cb_category_.IsComboBoxWithEdit = true;
        cb_category_.Name = "cb_category_";
        
        resources.ApplyResources(cb_create_subdir_, "cb_create_subdir_");
        cb_create_subdir_.Alignment = ContentAlignment.BottomLeft;
        cb_create_subdir_.Appearance.BitmapId = "IDB_CHECK_BOX_SMALL";
        cb_create_subdir_.Name = "cb_create_subdir_";
        
        resources.ApplyResources(cb_remember_, "cb_remember_");
        cb_remember_.Alignment = ContentAlignment.BottomLeft;
        cb_remember_.Appearance.BitmapId = "IDB_CHECK_BOX_SMALL";
        cb_remember_.Name = "cb_remember_";
        
        ico_remember_.Appearance.BitmapId = "IDB_INFO";
        resources.ApplyResources(ico_remember_.Appearance, "ico_remember__Appearance");
        ico_remember_.BackColor = Color.Transparent;
        resources.ApplyResources(ico_remember_, "ico_remember_");
        ico_remember_.Name = "ico_remember_";
        
        resources.ApplyResources(btn_browse_, "btn_browse_");
        btn_browse_.Name = "btn_browse_";
        
        resources.ApplyResources(cb_convert_z_, "cb_convert_z_");
        cb_convert_z_.Name = "cb_convert_z_";

        resources.ApplyResources(cb_convert_x_y_, "cb_convert_x_y_");
        cb_convert_x_y_.Name = "cb_convert_x_y_";

        resources.ApplyResources(cb_template_, "cb_template_");
        cb_template_.Name = "cb_template_";
        
        resources.ApplyResources(txt_directory_, "txt_directory_");
        txt_directory_.Name = "txt_directory_";
        
        resources.ApplyResources(lbl_extension_, "lbl_extension_");
        lbl_extension_.Name = "lbl_extension_";
        
        resources.ApplyResources(lbl_expansion_, "lbl_expansion_");
        lbl_expansion_.Name = "lbl_expansion_";
        
        resources.ApplyResources(lbl_dos_length, "lbl_dos_length");
        lbl_dos_length.Name = "lbl_dos_length";
        
        resources.ApplyResources(cb_dos_length, "cb_dos_length");
        cb_dos_length.Appearance.BitmapId = "IDB_CHECK_BOX_SMALL";
        cb_dos_length.Name = "cb_dos_length";
        
        resources.ApplyResources(lbl_directory_, "lbl_directory_");
        lbl_directory_.Name = "lbl_directory_";
        
        resources.ApplyResources(lbl_create_subdir_, "lbl_create_subdir_");
        lbl_create_subdir_.Name = "lbl_create_subdir_";
        
        resources.ApplyResources(lbl_remember_, "lbl_remember_");
        lbl_remember_.Name = "lbl_remember_";
        
        resources.ApplyResources(cb_force_negative_, "cb_force_negative_");
        cb_force_negative_.Alignment = ContentAlignment.TopLeft;
        cb_force_negative_.Name = "cb_force_negative_";
        
        resources.ApplyResources(txt_path_id_, "txt_path_id_");
        txt_path_id_.Name = "txt_path_id_";
        
        resources.ApplyResources(lbl_filename_, "lbl_filename_");
        lbl_filename_.Name = "lbl_filename_";
        
        resources.ApplyResources(lbl_filename_conversion_, "lbl_filename_conversion_");
        lbl_filename_conversion_.Name = "lbl_filename_conversion_";
        
        resources.ApplyResources(lbl_path_id_, "lbl_path_id_");
        lbl_path_id_.Name = "lbl_path_id_";

        resources.ApplyResources(lbl_1_, "lbl_1_");
        lbl_1_.Name = "lbl_1_";

        resources.ApplyResources(cb_convert_x_y_in_slants, "cb_convert_x_y_in_slants");
        cb_convert_x_y_in_slants.BackColor = System.Drawing.Color.Transparent;
        cb_convert_x_y_in_slants.Name = "cb_convert_x_y_in_slants";

        resources.ApplyResources(this, "$this");

        this.Controls.Add(lbl_1_);
        this.Controls.Add(txt_path_id_);
        this.Controls.Add(cb_force_negative_);
        this.Controls.Add(lbl_filename_);
        this.Controls.Add(lbl_filename_conversion_);
        this.Controls.Add(lbl_path_id_);
        this.Controls.Add(lbl_remember_);
        this.Controls.Add(lbl_create_subdir_);
        this.Controls.Add(lbl_directory_);
        this.Controls.Add(lbl_dos_length);
        this.Controls.Add(cb_dos_length);
        this.Controls.Add(lbl_expansion_);
        this.Controls.Add(lbl_extension_);
        this.Controls.Add(txt_directory_);
        this.Controls.Add(cb_template_);
        this.Controls.Add(cb_convert_z_);
        this.Controls.Add(cb_convert_x_y_in_slants);
        this.Controls.Add(cb_convert_x_y_);
        this.Controls.Add(btn_browse_);
        this.Controls.Add(cb_category_);
        this.Controls.Add(ico_remember_);
        this.Controls.Add(cb_remember_);
        this.Controls.Add(cb_create_subdir_);
        this.Controls.Add(cb_reverse_z_);
        this.Controls.Add(txt_extension_);
        this.Controls.Add(txt_filename_);
        this.Controls.Add(pic_hint_);
        this.Controls.Add(pic_hint_dir_);
        this.Controls.Add(btn_ok_);
        this.Controls.Add(btn_ok_all_);
        this.Controls.Add(btn_cancel_);
        this.Name = "FormatCommonDialog_Design";

        ((System.ComponentModel.ISupportInitialize)pic_hint_dir_).EndInit();
        ((System.ComponentModel.ISupportInitialize)pic_hint_).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_filename_).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_extension_).EndInit();
        ((System.ComponentModel.ISupportInitialize)cb_reverse_z_).EndInit();
        ((System.ComponentModel.ISupportInitialize)cb_create_subdir_).EndInit();
        ((System.ComponentModel.ISupportInitialize)cb_remember_).EndInit();
        ((System.ComponentModel.ISupportInitialize)ico_remember_).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_directory_).EndInit();
        ((System.ComponentModel.ISupportInitialize)cb_dos_length).EndInit();
        ((System.ComponentModel.ISupportInitialize)cb_force_negative_).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_path_id_).EndInit();
        ((System.ComponentModel.ISupportInitialize)cb_convert_x_y_in_slants).EndInit();
        this.ResumeLayout(false);
    }

    /// <exclude />
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The container is disposed first; the finally block makes sure base.Dispose(true) still
        // runs if that throws.
        if (disposing)
        {
            try
            {
                if (components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(true);
            }
        }//if
        else
            base.Dispose(false);
    }//Dispose()
    
}//FormatCommonDialog_Design

}//UiFormatDialogs_NS
