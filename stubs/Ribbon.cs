// Stand-in for the outside "Office Ribbon" control library (System.Windows.Forms.Ribbon*), which no registry here serves.
// Written from MainForm's calls only: a tool strip with the orb menu and the quick-access items above a TabControl
// whose pages hold the panels (group boxes with tool strips of buttons). Changes to items rebuild the visible controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms
{
	public enum RibbonArrowDirection
	{
		Down,
		Left
	}

	public enum RibbonButtonStyle
	{
		Normal,
		DropDown
	}

	public enum RibbonElementSizeMode
	{
		None,
		Compact
	}

	/// <summary>
	/// In this stub RibbonForm adds nothing to Form, while the library's RibbonForm lets the ribbon
	/// paint into the window's caption area.
	/// </summary>
	public class RibbonForm : Form
	{
	}

	public abstract class RibbonElement
	{
		internal Action Changed;

		internal void OnChanged()
		{
			if (Changed != null)
				Changed();
		}

		internal void Set<V>(ref V field, V value)
		{
			field = value;
			OnChanged();
		}
	}

	public class RibbonCollection<T> : Collection<T> where T : RibbonElement
	{
		private readonly Action changed;

		internal RibbonCollection(Action changed)
		{
			this.changed = changed;
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			item.Changed = changed;
			changed();
		}

		protected override void SetItem(int index, T item)
		{
			this[index].Changed = null;
			base.SetItem(index, item);
			item.Changed = changed;
			changed();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Changed = null;
			base.RemoveItem(index);
			changed();
		}

		protected override void ClearItems()
		{
			foreach (T item in this)
				item.Changed = null;
			base.ClearItems();
			changed();
		}
	}

	public class RibbonTab : RibbonElement
	{
		private string text;

		public RibbonTab()
		{
			Panels = new RibbonCollection<RibbonPanel>(OnChanged);
		}

		public RibbonCollection<RibbonPanel> Panels { get; private set; }
		public string Text { get { return text; } set { Set(ref text, value); } }
	}

	public class RibbonPanel : RibbonElement
	{
		private string text;

		public RibbonPanel()
		{
			Items = new RibbonCollection<RibbonItem>(OnChanged);
		}

		public RibbonCollection<RibbonItem> Items { get; private set; }
		public string Text { get { return text; } set { Set(ref text, value); } }
		/// <summary>
		/// ButtonMoreVisible is only stored here and Rebuild never reads it, while the library
		/// draws the panel's small corner button when it is true.
		/// </summary>
		public bool ButtonMoreVisible { get; set; }
	}

	public abstract class RibbonItem : RibbonElement
	{
		internal string text;
		private string toolTip;
		private bool visible = true;
		private Image image;
		private RibbonElementSizeMode maxSizeMode;

		public string Text { get { return text; } set { Set(ref text, value); } }
		public string ToolTip { get { return toolTip; } set { Set(ref toolTip, value); } }
		public bool Visible { get { return visible; } set { Set(ref visible, value); } }
		public Image Image { get { return image; } set { Set(ref image, value); } }
		public RibbonElementSizeMode MaxSizeMode { get { return maxSizeMode; } set { Set(ref maxSizeMode, value); } }

		public event EventHandler Click;

		public void PerformClick()
		{
			if (Click != null)
				Click(this, EventArgs.Empty);
		}
	}

	public class RibbonButton : RibbonItem
	{
		private Image smallImage;
		private RibbonButtonStyle style;

		public RibbonButton()
		{
			DropDownItems = new RibbonCollection<RibbonItem>(OnChanged);
		}

		public RibbonButton(string text)
			: this()
		{
			this.text = text;
		}

		public Image SmallImage { get { return smallImage; } set { Set(ref smallImage, value); } }
		/// <summary>
		/// The arrow direction is only stored here, and the created ToolStripDropDownButton keeps
		/// its own default arrow; the library draws the arrow the way this value points.
		/// </summary>
		public RibbonArrowDirection DropDownArrowDirection { get; set; }
		public RibbonCollection<RibbonItem> DropDownItems { get; private set; }
		public RibbonButtonStyle Style { get { return style; } set { Set(ref style, value); } }
		public bool CheckOnClick { get; set; }
	}

	public class RibbonOrbMenuItem : RibbonButton
	{
	}

	public class RibbonSeparator : RibbonItem
	{
	}

	public class RibbonComboBox : RibbonItem
	{
		private bool allowTextEdit = true;

		public RibbonComboBox()
		{
			DropDownItems = new RibbonCollection<RibbonItem>(OnChanged);
		}

		public bool AllowTextEdit { get { return allowTextEdit; } set { Set(ref allowTextEdit, value); } }
		public RibbonCollection<RibbonItem> DropDownItems { get; private set; }

		public event EventHandler TextBoxTextChanged;

		private void OnTextBoxTextChanged()
		{
			if (TextBoxTextChanged != null)
				TextBoxTextChanged(this, EventArgs.Empty);
		}

		// Picking an entry takes its text, raises the entry's Click and then TextBoxTextChanged.
		internal ToolStripItem CreateControl()
		{
			ToolStripComboBox combo = new ToolStripComboBox();
			combo.DropDownStyle = AllowTextEdit ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
			combo.ToolTipText = ToolTip;
			List<RibbonItem> entries = new List<RibbonItem>(DropDownItems);
			foreach (RibbonItem item in entries)
			{
				combo.Items.Add(item.Text ?? string.Empty);
				if (item.Text == text && combo.SelectedIndex < 0)
					combo.SelectedIndex = combo.Items.Count - 1;
			}
			if (AllowTextEdit && combo.SelectedIndex < 0)
				combo.Text = text;
			combo.SelectedIndexChanged += delegate
			{
				if (combo.SelectedIndex < 0)
					return;
				RibbonItem item = entries[combo.SelectedIndex];
				text = item.Text;
				item.PerformClick();
				OnTextBoxTextChanged();
			};
			if (AllowTextEdit)
			{
				combo.TextChanged += delegate
				{
					if (combo.SelectedIndex >= 0 || combo.Text == text)
						return;
					text = combo.Text;
					OnTextBoxTextChanged();
				};
			}
			return combo;
		}
	}

	public class RibbonOrbDropDown
	{
		internal RibbonOrbDropDown(Action changed)
		{
			MenuItems = new RibbonCollection<RibbonItem>(changed);
		}

		public int BorderRoundness { get; set; }
		public Point Location { get; set; }
		public RibbonCollection<RibbonItem> MenuItems { get; private set; }
		public string Name { get; set; }
		public Size Size { get; set; }
		public int TabIndex { get; set; }
	}

	public class RibbonQuickAccessToolbar
	{
		internal RibbonQuickAccessToolbar(Action changed)
		{
			Items = new RibbonCollection<RibbonItem>(changed);
		}

		public RibbonCollection<RibbonItem> Items { get; private set; }
	}

	public class RibbonProfesionalRendererColorTable
	{
	}

	public class RibbonProfesionalRendererColorTableBlack : RibbonProfesionalRendererColorTable
	{
	}

	public class RibbonProfessionalRenderer
	{
		/// <summary>
		/// ColorTable is only stored here and nothing reads it, whereas the library's renderer
		/// paints the ribbon with that table's colors.
		/// </summary>
		public RibbonProfesionalRendererColorTable ColorTable { get; set; }
	}

	/// <summary>
	/// In this stub the ribbon is built from ordinary ToolStrip and TabControl children that are
	/// rebuilt from the item collections, not drawn by a renderer as the library's ribbon is.
	/// </summary>
	public class Ribbon : Control
	{
		private readonly ToolStrip topStrip = new ToolStrip();
		private readonly TabControl tabControl = new TabControl();
		private Image orbImage;
		private bool rebuildPending;

		public Ribbon()
		{
			Tabs = new RibbonCollection<RibbonTab>(RequestRebuild);
			OrbDropDown = new RibbonOrbDropDown(RequestRebuild);
			QuickAcessToolbar = new RibbonQuickAccessToolbar(RequestRebuild);
			Renderer = new RibbonProfessionalRenderer();
			Dock = DockStyle.Top;
			Height = 132;
			topStrip.GripStyle = ToolStripGripStyle.Hidden;
			topStrip.Dock = DockStyle.Top;
			tabControl.Dock = DockStyle.Fill;
			Controls.Add(tabControl);
			Controls.Add(topStrip);
		}

		/// <summary>
		/// Minimized is only stored here, so the panels stay shown; the library's ribbon collapses
		/// to its tab headers when it is true.
		/// </summary>
		public bool Minimized { get; set; }
		public RibbonOrbDropDown OrbDropDown { get; private set; }
		public Image OrbImage { get { return orbImage; } set { orbImage = value; RequestRebuild(); } }
		public RibbonQuickAccessToolbar QuickAcessToolbar { get; private set; }
		public RibbonProfessionalRenderer Renderer { get; set; }
		public RibbonCollection<RibbonTab> Tabs { get; private set; }
		public Padding TabsMargin { get; set; }

		// Rebuilds once the handle exists, after the current event (a click may be what changed the items).
		private void RequestRebuild()
		{
			if (!IsHandleCreated || rebuildPending)
				return;
			rebuildPending = true;
			BeginInvoke(new MethodInvoker(Rebuild));
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Rebuild();
		}

		private void Rebuild()
		{
			rebuildPending = false;
			if (IsDisposed)
				return;
			topStrip.SuspendLayout();
			List<ToolStripItem> oldItems = new List<ToolStripItem>();
			foreach (ToolStripItem old in topStrip.Items)
				oldItems.Add(old);
			topStrip.Items.Clear();
			oldItems.ForEach(old => old.Dispose());
			ToolStripDropDownButton orb = new ToolStripDropDownButton(null, orbImage);
			AddMenuItems(orb.DropDownItems, OrbDropDown.MenuItems);
			topStrip.Items.Add(orb);
			foreach (RibbonItem item in QuickAcessToolbar.Items)
			{
				if (item.Visible)
					topStrip.Items.Add(CreateItem(item, true));
			}
			topStrip.ResumeLayout();

			int selected = tabControl.SelectedIndex;
			tabControl.SuspendLayout();
			List<TabPage> oldPages = new List<TabPage>();
			foreach (TabPage old in tabControl.TabPages)
				oldPages.Add(old);
			tabControl.TabPages.Clear();
			oldPages.ForEach(old => old.Dispose());
			foreach (RibbonTab tab in Tabs)
			{
				TabPage page = new TabPage();
				page.Text = tab.Text;
				FlowLayoutPanel flow = new FlowLayoutPanel();
				flow.Dock = DockStyle.Fill;
				flow.WrapContents = false;
				flow.AutoScroll = true;
				foreach (RibbonPanel panel in tab.Panels)
				{
					ToolStrip strip = new ToolStrip();
					strip.GripStyle = ToolStripGripStyle.Hidden;
					strip.Dock = DockStyle.None;
					strip.ImageScalingSize = new Size(24, 24);
					foreach (RibbonItem item in panel.Items)
					{
						if (item.Visible)
							strip.Items.Add(CreateItem(item, false));
					}
					GroupBox box = new GroupBox();
					box.Text = panel.Text;
					strip.Location = new Point(3, 16);
					box.Controls.Add(strip);
					Size size = strip.PreferredSize;
					box.Size = new Size(size.Width + 6, size.Height + 20);
					flow.Controls.Add(box);
				}
				page.Controls.Add(flow);
				tabControl.TabPages.Add(page);
			}
			if (selected >= 0 && selected < tabControl.TabCount)
				tabControl.SelectedIndex = selected;
			tabControl.ResumeLayout();
		}

		private static ToolStripItem CreateItem(RibbonItem item, bool small)
		{
			if (item is RibbonSeparator)
				return new ToolStripSeparator();
			RibbonComboBox combo = item as RibbonComboBox;
			if (combo != null)
				return combo.CreateControl();
			RibbonButton button = (RibbonButton)item;
			bool compact = small || item.MaxSizeMode == RibbonElementSizeMode.Compact;
			ToolStripItem result;
			if (button.Style == RibbonButtonStyle.DropDown)
			{
				ToolStripDropDownButton dropDown = new ToolStripDropDownButton();
				AddMenuItems(dropDown.DropDownItems, button.DropDownItems);
				result = dropDown;
			}
			else
			{
				ToolStripButton plain = new ToolStripButton();
				plain.CheckOnClick = button.CheckOnClick;
				plain.Click += delegate { item.PerformClick(); };
				result = plain;
			}
			result.Text = item.Text;
			result.ToolTipText = item.ToolTip;
			result.Image = compact ? (button.SmallImage ?? item.Image) : (item.Image ?? button.SmallImage);
			if (compact && result.Image != null)
			{
				result.DisplayStyle = ToolStripItemDisplayStyle.Image;
			}
			else
			{
				result.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				if (!compact)
					result.TextImageRelation = TextImageRelation.ImageAboveText;
			}
			return result;
		}

		private static void AddMenuItems(ToolStripItemCollection target, RibbonCollection<RibbonItem> items)
		{
			foreach (RibbonItem item in items)
			{
				if (!item.Visible)
					continue;
				if (item is RibbonSeparator)
				{
					target.Add(new ToolStripSeparator());
					continue;
				}
				RibbonButton button = item as RibbonButton;
				ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Text, button != null && button.SmallImage != null ? button.SmallImage : item.Image);
				menuItem.ToolTipText = item.ToolTip;
				if (button != null && button.DropDownItems.Count > 0)
					AddMenuItems(menuItem.DropDownItems, button.DropDownItems);
				else
					menuItem.Click += delegate { item.PerformClick(); };
				target.Add(menuItem);
			}
		}
	}
}
