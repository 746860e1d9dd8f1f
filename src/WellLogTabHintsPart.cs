/*
 * Fills the file name combo box on the hints tab and sets a background color on the process step
 * label. Each entry's display text is paired with a TegasDLISampleFileType value cast to int.
 */
namespace UiFormatDialogs_NS
{
  using System.Drawing;
  using System.Windows.Forms;
  using Infragistics.Win;
  using UiSubjectControls_NS;
  using UiBaseDialogs_NS;
  using UiBaseControls_NS;

  internal class WellLogTabHintsPart : WellLogTabHintsPart_Design
  {
    public WellLogTabHintsPart()
      : base()
    {}

    public override void onInitialize()
    {
      // Base initialization runs before the combo box is filled.
      base.onInitialize();

      // Внутреннее имя должно соответствовать идентификатору.
      cb_filenames_.addItem( "34_7b_1h", (int)TegasDLISampleFileType.RATHOLE_34_7B_1H );
      cb_filenames_.addItem( "34_7B/1H_LOG", (int)TegasDLISampleFileType.OILFIELD_34_7B_1H );
      cb_filenames_.addItem( "_34/7B_1H", (int)TegasDLISampleFileType.RATHOLE_BACKFORMAT_34_7B_1H );
      cb_filenames_.addItem( "347B1H_WELL", (int)TegasDLISampleFileType.OILWELL_347B1H );
      // Passes the same integer id that was given to addItem for the second entry, not a text.
      cb_filenames_.setSelected( (int)TegasDLISampleFileType.OILFIELD_34_7B_1H );

      // A fixed background color, applied at runtime instead of in the designer layout.
      lbl_static_process_step_.BackColor = Color.FromArgb( 192, 255, 192 );
    }
  }
  // WellLogTabHintsPart
}
