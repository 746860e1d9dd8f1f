/*
 * Holds the conversion-options page of an import dialog. Each instance keeps pointers to a shape
 * subject and a type string, plus flags for which options to show. The XY and Z conversions and
 * the force-negative choice are static fields, so every instance and the static getters see the
 * same values. The descriptor constructor copies its show flags and, when asked, seeds the static
 * previous XY and Z conversions from it. getCurrentConversionFactor reads the live combo boxes,
 * while getConversionFactor reads the static true_conv_ fields, so it works without a dialog
 * instance.
 */
namespace UiFormatDialogs_NS
{
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;

internal partial class FormatCommonDialog : FormatCommonDialog_Design
{
    /// <exclude />
    protected UiCommonInfo info_;
    /// <exclude />
    protected unsafe ShapeSubject* subject_;
    /// <exclude />
    protected unsafe sbyte* type_;
    /// <exclude />
    protected static unitsKit.DistanceConv prev_conv_xy_ = unitsKit.DistanceConv.NO_CONVERSION;
    /// <exclude />
    protected static unitsKit.DistanceConv true_conv_xy_ = unitsKit.DistanceConv.NO_CONVERSION;
    /// <exclude />
    protected static unitsKit.DistanceConv true_conv_z_ = unitsKit.DistanceConv.NO_CONVERSION;
    /// <exclude />
    protected static unitsKit.DistanceConv prev_conv_z_ = unitsKit.DistanceConv.NO_CONVERSION;

    /// <exclude />
    protected bool show_force_negative_option_;
    /// <exclude />
    protected bool show_xy_conversion_option_;
    /// <exclude />
    protected bool show_z_conversion_option_;

    /// <exclude />
    protected static bool prev_force_negative_ = true;
    /// <exclude />
    protected static bool true_force_negative_ = true;

    /// <exclude />
    protected unsafe void getCurrentConversionFactor(Vertex3* factors)
    {
        
        // An inactive XY combo box leaves this at 1.0 for both X and Y.
        double factor = 1.0;
        if (ClrDialogHelper.isActive(cb_convert_x_y_))
        {
            // The integer from getInt is cast straight to DistanceConv, so the combo's values must
            // line up with that enum.
            unitsKit.DistanceConv v = (unitsKit.DistanceConv)cb_convert_x_y_.getInt();
            factor = unitsKit.conversionFactorDistance(v);
        }
        
        // Z is resolved from its own combo box, so it can use a different conversion from X and Y.
        double factorZ = 1.0;
        if (ClrDialogHelper.isActive(cb_convert_z_))
        {
            unitsKit.DistanceConv v = (unitsKit.DistanceConv)cb_convert_z_.getInt();
            factorZ = unitsKit.conversionFactorDistance(v);
        }
        
        // X and Y always get the same factor; with the XY box inactive and Z active the result is
        // (1.0, 1.0, factorZ).
        factors->x = factor;
        factors->y = factor;
        factors->z = factorZ;
    }

    /// <exclude />
    public static unsafe void getConversionFactor(Vertex3* factors)
    {
        // Reads the static true_conv_ fields rather than any control, and writes one shared factor
        // to both X and Y.
        double factor = getConversionFactorXY();
        factors->y = factor;
        factors->x = factor;
        factors->z = getConversionFactorZ();
    }

    /// <exclude />
    public static double getConversionFactorXY()
    {
        return unitsKit.conversionFactorDistance(true_conv_xy_);
    }

    /// <exclude />
    public static double getConversionFactorZ()
    {
        return unitsKit.conversionFactorDistance(true_conv_z_);
    }

    /// <exclude />
    protected override UiButton getBtnOk()
    {
        return btn_ok_;
    }//getBtnOk()

    /// <exclude />
    protected override UiButton getBtnOkAll()
    {
        return btn_ok_all_;
    }//getBtnOkAll()
    
    /// <exclude />
    protected override UiButton getBtnCancel()
    {
        return btn_cancel_;
    }//getBtnCancel()

    /// <exclude />
    public unsafe FormatCommonDialog(ShapeSubject* subject, FileFormat.ImportConversionDesc* desc)
        : base()
    {
        
        // The shared static prev_ fields are overwritten only when pick_existing_ is set;
        // otherwise they keep whatever earlier dialogs left in them.
        if (desc->pick_existing_)
        {
            prev_conv_xy_ = unchecked((unitsKit.DistanceConv)desc->conv_xy_);
            prev_conv_z_ = unchecked((unitsKit.DistanceConv)desc->conv_z_);
        }
        subject_ = subject;
        info_ = new UiCommonInfo();
        show_force_negative_option_ = desc->show_force_negative_option_;
        show_xy_conversion_option_ = desc->show_xy_conversion_option_;
        show_z_conversion_option_ = desc->show_z_conversion_option_;
    }//FormatCommonDialog()

    /// <exclude />
    public unsafe FormatCommonDialog()
        : base()
    {
        
        // No subject is set, the force-negative option is hidden, both conversion options are
        // shown, and no static field is touched.
        subject_ = null;
        info_ = new UiCommonInfo();
        show_force_negative_option_ = false;
        show_xy_conversion_option_ = true;
        show_z_conversion_option_ = true;
    }//FormatCommonDialog()
    
    /// <exclude />
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public override bool handleInternalEvents([MarshalAsAttribute(UnmanagedType.U1)] bool subscribe) 
    {
        // If base handling fails, none of this class's handlers are attached or detached.
        if (!base.handleInternalEvents(subscribe 
        )) return false;
        // All four combo boxes route to the same onUpdateDependencies handler; calling twice with
        // true attaches the handler twice, so calls with true and false must alternate.
        if (cb_category_ != null)
        {
            if (subscribe)
                cb_category_.SelectedIndexChanged += onUpdateDependencies;
            else
                cb_category_.SelectedIndexChanged -= onUpdateDependencies;
        }//if
        if (cb_template_ != null)
        {
            if (subscribe)
                cb_template_.SelectedIndexChanged += onUpdateDependencies;
            else
                cb_template_.SelectedIndexChanged -= onUpdateDependencies;
        }//if
        if (cb_convert_x_y_ != null)
        {
            if (subscribe)
                cb_convert_x_y_.SelectedIndexChanged += onUpdateDependencies;
            else
                cb_convert_x_y_.SelectedIndexChanged -= onUpdateDependencies;

        }
        if (cb_convert_z_ != null)
        {
            if (subscribe)
                cb_convert_z_.SelectedIndexChanged += onUpdateDependencies;
            else
                cb_convert_z_.SelectedIndexChanged -= onUpdateDependencies;
        }
        return true;
    }//handleInternalEvents()
    
    /// <exclude />
    public unsafe void 
    setType(sbyte* type)
    {
        // Only the pointer is stored; the string it points to must outlive its use by this dialog.
        type_ = type;
    }//setType()
        
    /// <exclude />
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public static bool isForceNegative()
    {
        // The value is class-wide and starts as true.
        return true_force_negative_;
    }//isForceNegative()
    
}//FormatCommonDialog

}//UiFormatDialogs_NS
