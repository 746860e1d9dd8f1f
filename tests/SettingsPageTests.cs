/*
 * Opens the first item of the main menu's Settings menu, finds the single InpProcessPage in the
 * dialog it shows, checks that page's tab title, text and picture, and presses its show-formats
 * button before closing the form; the Confirm answer catches the message that the button raises.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UiFormatDialogs_NS;
using Xunit;

namespace UiFormatDialogs.Tests
{
	/// <summary>
	/// The settings page that UiFormatDialogs.integrate() registers, and its show-formats button.
	/// </summary>
	public class SettingsPageTests : CommandTest
	{
		[Fact]
		public void SettingsShowThePageWhoseButtonListsTheImportFormats()
		{
			List<string> messages = new List<string>();
			ToolStripMenuItem settings = frame_.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Settings");
			DialogDriver.Run(() => settings.DropDownItems[0].PerformClick(), form =>
			{
				InpProcessPage page = DialogDriver.All(form).OfType<InpProcessPage>().Single();
				Assert.Equal("General lines format", ((TabPage)page.Parent).Text);
				Assert.NotEmpty(page.lbl_static_.Text);
				Assert.NotNull(page.pic_bg_bitmap_.Image);
				page.btn_show_formats_.PerformClick();
				form.Close();
			}, DialogDriver.Confirm(messages));
			// The first line of the message is the heading with the first import format; TrimEnd
			// drops any trailing whitespace, such as a carriage return.
			Assert.Equal("Import formats: GSLIB files (*.gslib;*.dat)", messages.Single().Split('\n')[0].TrimEnd());
			Assert.Contains("Well head files (*.txt;*.whd)", messages.Single());
		}
	}
}
