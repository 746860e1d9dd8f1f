/*
 * Gives the process page its behaviour: a click on the show-formats button raises the command
 * returned by Module1.getShowFormatsCommand. The click handler is attached or detached through
 * handleInternalEvents.
 */
namespace UiFormatDialogs_NS
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using UiFormatDialogs_NS;
internal class InpProcessPage : InpProcessPage_Design
{
    /// <exclude />
    protected unsafe void onShowFormats(Object sender, EventArgs e)
    {
        
        // The command is fetched again on every click.
        Module1.raiseCommand(Module1.getShowFormatsCommand());
    }//onShowFormats()
    
    /// <exclude />
    public InpProcessPage() 
    {
    }//InpProcessPage()
    
    /// <exclude />
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public override bool handleInternalEvents([MarshalAsAttribute(UnmanagedType.U1)] bool subscribe) 
    {
        // Runs base handling first; if it fails, the button is not wired.
        if (!base.handleInternalEvents(subscribe 
        )) return false;

        if (btn_show_formats_ != null) 
        {
            if (subscribe) 
            {
                btn_show_formats_.Click += new EventHandler(onShowFormats);
            } 
            else 
            {
                // Removing a fresh EventHandler works because delegates compare equal by target
                // and method.
                btn_show_formats_.Click -= new EventHandler(onShowFormats);
            } //if
        } //if
        
        return true;
    }//handleInternalEvents()
}//InpProcessPage

}//UiFormatDialogs_NS
