using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UiBaseControls_NS;

namespace UiBaseDialogs_NS
{
	/// <summary>
	/// The base of the dialogs: execute() initializes, resets and shows the dialog; OK and OK for
	/// all apply the settings, Cancel leaves them.
	/// </summary>
	public class UiSimpleDialog : Form
	{
		private bool ok_for_all_;

		protected virtual UiButton getBtnOk()
		{
			return null;
		}

		protected virtual UiButton getBtnOkAll()
		{
			return null;
		}

		protected virtual UiButton getBtnCancel()
		{
			return null;
		}

		public virtual bool canInitDialog()
		{
			return true;
		}

		public virtual void onInitialize()
		{
		}

		/// <summary>
		/// Shows the settings of the command style in the named input controls.
		/// </summary>
		public virtual unsafe void reset()
		{
			exchangeValues(this, Module1.GetCommandStyle(), false);
		}

		public virtual void updateDependencies()
		{
		}

		public virtual bool isValid()
		{
			return true;
		}

		/// <summary>
		/// Keeps the values of the named input controls in the command style.
		/// </summary>
		public virtual unsafe bool apply()
		{
			exchangeValues(this, Module1.GetCommandStyle(), true);
			return true;
		}

		public virtual bool applyForAll()
		{
			return apply();
		}

		public virtual bool handleInternalEvents(bool subscribe)
		{
			return true;
		}

		protected void onUpdateDependencies(object sender, EventArgs e)
		{
			updateDependencies();
		}

		/// <summary>
		/// Initializes each part of the dialog's tabs as it is added, with the command style.
		/// </summary>
		protected unsafe void onPartPostInit(object sender, PartPostInitEventArgs e)
		{
			UiPart part = (UiPart)e.getPart();
			part.initializePart();
			Style* style = Module1.GetCommandStyle();
			part.reset(style != null ? Module1.GetStyleObject(style) : null);
			part.updateDependencies();
		}

		protected void onCancel(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Whether OK for all closed the dialog: its settings serve the rest of the run.
		/// </summary>
		public bool isOkForAll()
		{
			return ok_for_all_;
		}

		/// <summary>
		/// Shows the dialog modally; None when canInitDialog refused it, OK when OK or OK for all
		/// applied the settings, else Cancel.
		/// </summary>
		public DialogResult execute()
		{
			if (!canInitDialog())
			{
				return DialogResult.None;
			}
			onInitialize();
			reset();
			handleInternalEvents(true);
			updateDependencies();
			UiButton ok = getBtnOk();
			UiButton ok_all = getBtnOkAll();
			UiButton cancel = getBtnCancel();
			EventHandler on_ok = (sender, e) => close(isValid() && apply(), false);
			EventHandler on_ok_all = (sender, e) => close(isValid() && applyForAll(), true);
			if (ok != null)
			{
				ok.Click += on_ok;
				AcceptButton = ok;
			}
			if (ok_all != null)
			{
				ok_all.Click += on_ok_all;
			}
			if (cancel != null)
			{
				cancel.Click += onCancel;
				CancelButton = cancel;
			}
			try
			{
				return ShowDialog();
			}
			finally
			{
				handleInternalEvents(false);
			}
		}

		private void close(bool applied, bool for_all)
		{
			if (applied)
			{
				ok_for_all_ = for_all;
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Moves the values of the named check boxes, radio buttons, edits and combos below the
		/// parent into the style (to_style) or back; nothing without a style.
		/// </summary>
		internal static unsafe void exchangeValues(Control parent, Style* style, bool to_style)
		{
			if (style == null)
			{
				return;
			}
			Dictionary<string, string> values = Module1.GetStyleValues(style);
			foreach (Control control in inputControls(parent))
			{
				if (to_style)
				{
					values[control.Name] = control is ButtonBase ? isChecked(control).ToString()
						: control is ComboBox combo ? combo.SelectedIndex.ToString()
						: control is UiTable table ? table.getText() : control.Text;
				}
				else if (values.TryGetValue(control.Name, out string value))
				{
					if (control is CheckBox check)
					{
						check.Checked = bool.Parse(value);
					}
					else if (control is RadioButton radio)
					{
						radio.Checked = bool.Parse(value);
					}
					else if (control is ComboBox combo)
					{
						combo.SelectedIndex = Math.Min(int.Parse(value), combo.Items.Count - 1);
					}
					else if (control is UiTable table)
					{
						table.setText(value);
					}
					else
					{
						control.Text = value;
					}
				}
			}
			if (to_style)
			{
				Module1.SetStyleValues(style, values);
			}
		}

		private static bool isChecked(Control control)
		{
			return control is CheckBox check ? check.Checked : ((RadioButton)control).Checked;
		}

		private static IEnumerable<Control> inputControls(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				if (control.Name.Length != 0 && (control is CheckBox || control is RadioButton || control is TextBoxBase box && !box.ReadOnly || control is ComboBox || control is UiTable table && table.isKeptInStyle()))
				{
					yield return control;
					continue;
				}
				foreach (Control child in inputControls(control))
				{
					yield return child;
				}
			}
		}
	}

	public enum TooltipType
	{
		ToolTip_Title,
		ToolTip_Description,
		Title = ToolTip_Title,
		Tooltip = ToolTip_Description,
		Text = ToolTip_Description,
		PictureBox = ToolTip_Description,
		BasicTooltip = ToolTip_Description,
		Separator = ToolTip_Description,
		Head = ToolTip_Title,
		Item = ToolTip_Description,
		TITLE = ToolTip_Title,
		Header = ToolTip_Title,
		Help = ToolTip_Title,
		TEXT = ToolTip_Description,
		Bullet = ToolTip_Description,
		PlainText = ToolTip_Description,
		HtmlText = ToolTip_Description,
		Hint = ToolTip_Description,
		Left = ToolTip_Description,
		ESCAPECODE = ToolTip_Description,
		STATIC_TEXT = ToolTip_Description
	}

	/// <summary>
	/// One line of a tooltip.
	/// </summary>
	public class TooltipInfo
	{
		public TooltipInfo()
		{
		}

		public TooltipInfo(TooltipType type)
		{
			ItemType = type;
		}

		public TooltipType ItemType { get; set; }

		public string Text { get; set; }

		public string BitmapId { get; set; }
	}

	/// <summary>
	/// Gives controls a tooltip made of TooltipInfo lines.
	/// </summary>
	public class UiTooltipProvider : Component, ISupportInitialize
	{
		private readonly Dictionary<Control, List<TooltipInfo>> tooltips_ = new Dictionary<Control, List<TooltipInfo>>();
		private readonly ToolTip tooltip_;

		public UiTooltipProvider(IContainer container)
		{
			container.Add(this);
			tooltip_ = new ToolTip(container);
		}

		public List<TooltipInfo> GetTooltip(Control control)
		{
			if (!tooltips_.TryGetValue(control, out List<TooltipInfo> infos))
			{
				tooltips_[control] = infos = new List<TooltipInfo>();
			}
			return infos;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			foreach (KeyValuePair<Control, List<TooltipInfo>> pair in tooltips_)
			{
				tooltip_.SetToolTip(pair.Key, string.Join(Environment.NewLine, pair.Value.Select(info => info.Text)));
			}
		}
	}

	/// <summary>
	/// A page of a dialog's tabs. Its controls are made by createControls when the part is
	/// initialized; reset and apply exchange the values of its named input controls with a style.
	/// </summary>
	public class UiPart : UiUserControl
	{
		private bool initialized_;

		public bool IsInDesigner
		{
			get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
		}

		public virtual void createControls()
		{
		}

		/// <summary>
		/// The type whose design (layout and resources) the part shows.
		/// </summary>
		public virtual Type getDesignPageType()
		{
			return GetType();
		}

		public virtual bool handleInternalEvents(bool subscribe)
		{
			return true;
		}

		public virtual void onInitialize()
		{
		}

		public virtual void updateDependencies()
		{
		}

		public virtual bool isValid()
		{
			return true;
		}

		/// <summary>
		/// Makes the controls, initializes them and subscribes their events, once.
		/// </summary>
		public void initializePart()
		{
			if (!initialized_)
			{
				initialized_ = true;
				createControls();
				onInitialize();
				handleInternalEvents(true);
			}
		}

		public bool isInitialized()
		{
			return initialized_;
		}

		/// <summary>
		/// Shows the settings of the style (a format style object, its Style part at +4).
		/// </summary>
		public virtual unsafe void reset(void* style)
		{
			UiSimpleDialog.exchangeValues(this, style != null ? (Style*)((byte*)style + 4) : null, false);
		}

		/// <summary>
		/// Keeps the values of the named input controls in the style.
		/// </summary>
		public virtual unsafe bool apply(void* style)
		{
			UiSimpleDialog.exchangeValues(this, style != null ? (Style*)((byte*)style + 4) : null, true);
			return true;
		}

		/// <summary>
		/// A user event on the part: the part's tables hand on the value being edited first.
		/// </summary>
		protected void onEvent()
		{
			foreach (UiTable table in Controls.OfType<UiTable>())
			{
				table.storeValues();
			}
		}

		protected void onUpdateDependencies(object sender, EventArgs e)
		{
			updateDependencies();
		}

		/// <summary>
		/// Refreshes every page of the tabs, as the other pages may depend on this one.
		/// </summary>
		protected void onUpdateAllPagesDependencies(object sender, EventArgs e)
		{
			UiTabs tabs = getTabs();
			if (tabs != null)
			{
				tabs.updateDependencies();
			}
			else
			{
				updateDependencies();
			}
		}

		/// <summary>
		/// The nearest control around the part of the type, or null.
		/// </summary>
		public Control getTypedParent(Type type)
		{
			Control parent = Parent;
			while (parent != null && !type.IsInstanceOfType(parent))
			{
				parent = parent.Parent;
			}
			return parent;
		}

		public UiSimpleDialog getSimpleDialog()
		{
			return getTypedParent(typeof(UiSimpleDialog)) as UiSimpleDialog;
		}

		public UiTabs getTabs()
		{
			return getTypedParent(typeof(UiTabs)) as UiTabs;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && initialized_)
			{
				handleInternalEvents(false);
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// The tabs of a dialog, one page a part. Parts are added first; endDelayedInitialization then
	/// initializes each, in order, and raises part_post_init_ for it.
	/// </summary>
	public class UiTabs : TabControl
	{
		private readonly List<UiPart> parts_ = new List<UiPart>();

		public event PartPostInitEventHandler part_post_init_;

		public UiTabs()
		{
			ImageList = new ImageList();
		}

		public TabPage ActiveTab
		{
			get { return SelectedTab; }
			set
			{
				if (value != null)
				{
					SelectedTab = value;
				}
			}
		}

		/// <summary>
		/// The part that the creator makes from the parameters, or null when it makes none.
		/// </summary>
		public static UiPart createPart(EventHandler<PartCreatorEventArgs> creator, params object[] parameters)
		{
			PartCreatorEventArgs args = new PartCreatorEventArgs(parameters);
			creator(null, args);
			return args.getPart() as UiPart;
		}

		/// <summary>
		/// Adds a page for the part, with the bitmap on its tab.
		/// </summary>
		public void addPart(UiPart part, string bitmap_id)
		{
			ImageList.Images.Add(bitmap_id, UiBitmaps.get(bitmap_id));
			TabPage page = new TabPage { ImageKey = bitmap_id };
			part.Dock = DockStyle.Fill;
			part.IconId = bitmap_id;
			page.Controls.Add(part);
			TabPages.Add(page);
			parts_.Add(part);
		}

		public UiPart getPartAt(int index)
		{
			return index >= 0 && index < parts_.Count ? parts_[index] : null;
		}

		/// <summary>
		/// Initializes the parts in the order they were added; each tab takes its part's title.
		/// </summary>
		public void endDelayedInitialization()
		{
			foreach (UiPart part in parts_)
			{
				part.initializePart();
				((TabPage)part.Parent).Text = part.Text;
				part_post_init_?.Invoke(this, new PartPostInitEventArgs(part));
			}
		}

		public unsafe void reset(void* style)
		{
			parts_.ForEach(part => part.reset(style));
		}

		public unsafe bool apply(void* style)
		{
			return parts_.All(part => part.apply(style));
		}

		public void updateDependencies()
		{
			parts_.Where(part => part.isInitialized()).ToList().ForEach(part => part.updateDependencies());
		}

		public bool isValid()
		{
			return parts_.All(part => part.isValid());
		}
	}

	/// <summary>
	/// Tooltips that code builds line by line: a head, items (with an optional bitmap) and text.
	/// </summary>
	public class UiToolTip
	{
		private readonly ToolTip tooltip_ = new ToolTip();
		private readonly Dictionary<Control, List<string>> lines_ = new Dictionary<Control, List<string>>();

		private void add(Control control, string line)
		{
			if (!lines_.TryGetValue(control, out List<string> lines))
			{
				lines_[control] = lines = new List<string>();
			}
			lines.Add(line);
			tooltip_.SetToolTip(control, string.Join(Environment.NewLine, lines));
		}

		public void addHead(Control control, string text)
		{
			add(control, text.ToUpperInvariant());
		}

		public void addItem(Control control, string text)
		{
			add(control, "- " + text);
		}

		public void addItem(Control control, string text, string bitmap_id)
		{
			add(control, "! " + text);
		}

		public void addText(Control control, string text)
		{
			add(control, text);
		}
	}

	public static class ClrDialogHelper
	{
		private static readonly UiToolTip tooltip_ = new UiToolTip();

		/// <summary>
		/// Whether the control takes part: enabled and not hidden (before its window shows, only
		/// enabled).
		/// </summary>
		public static bool isActive(Control control)
		{
			Form form = control.FindForm();
			return control.Enabled && (control.Visible || form == null || !form.Visible);
		}

		/// <summary>
		/// The tooltip that dialogs build their hints with.
		/// </summary>
		public static UiToolTip getToolTip()
		{
			return tooltip_;
		}

		/// <summary>
		/// Shows the start of the file, at most limit characters, in the header box, and what is
		/// shown in the info label.
		/// </summary>
		public static void setFileHeader(string filename, int limit, TextBoxBase header, Label info)
		{
			string text;
			try
			{
				using (StreamReader reader = new StreamReader(filename))
				{
					char[] buffer = new char[limit];
					text = new string(buffer, 0, reader.ReadBlock(buffer, 0, limit));
				}
				info.Text = string.Format("The first {0} characters of {1}:", text.Length, Path.GetFileName(filename));
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				text = "";
				info.Text = e.Message;
			}
			header.Text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
		}
	}

	/// <summary>
	/// A settings page: a part that the settings window shows.
	/// </summary>
	public class UiPage : UiPart
	{
	}

	public enum SettingsPageType
	{
		SECTIONS
	}

	/// <summary>
	/// The settings pages that the modules registered; the main frame's settings window shows
	/// them.
	/// </summary>
	public static class SettingsPageFactory
	{
		private static readonly List<Type> pages_ = new List<Type>();

		/// <summary>
		/// Registers the page type for the ui description; a type is registered once.
		/// </summary>
		public static void add(bool is_core, string ui_path, SettingsPageType type, bool is_hidden, Type page_type)
		{
			if (!pages_.Contains(page_type))
			{
				pages_.Add(page_type);
			}
		}

		public static IEnumerable<Type> getPages()
		{
			return pages_;
		}
	}

	/// <summary>
	/// A dialog about one subject of the project.
	/// </summary>
	public class UiSubjectDialog : UiSimpleDialog
	{
		private int subject_;

		public unsafe void setSubject(NamedSubject* subject)
		{
			subject_ = (int)subject;
		}

		public unsafe NamedSubject* getSubject()
		{
			return (NamedSubject*)subject_;
		}
	}

	/// <summary>
	/// The choice of how dates are written in a file.
	/// </summary>
	public class UiDateFormatPart : UiPart
	{
		private readonly ComboBox formats_ = new ComboBox { Name = "cb_date_format_", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

		public UiDateFormatPart()
		{
			formats_.Items.AddRange(new object[] { "Numeric date", "Numeric and alpha date", "ISO date" });
			Controls.Add(formats_);
		}

		/// <summary>
		/// The chosen kind of date format.
		/// </summary>
		public string TimeDateFormat
		{
			get { return formats_.Text; }
			set { formats_.SelectedIndex = formats_.Items.IndexOf(value); }
		}
	}
}
