// Stand-in for ComponentOne's C1.Win.C1Command, which no registry here serves. It holds only the
// members this program's main window calls, written from its callers: commands with a Click
// event, menus of command links, and a menu bar handed to a Windows Forms MenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
	public class ClickEventArgs : EventArgs
	{
	}

	public delegate void ClickEventHandler(object sender, ClickEventArgs e);

	public class C1Command
	{
		public string Category;
		public string Name;
		public string Text;
		public string ToolTipText;

		public event ClickEventHandler Click;

		internal void PerformClick()
		{
			if (Click != null)
			{
				Click(this, new ClickEventArgs());
			}
		}
	}

	/// <summary>
	/// A command that opens a submenu of its links.
	/// </summary>
	public class C1CommandMenu : C1Command
	{
		public readonly List<C1CommandLink> CommandLinks = new List<C1CommandLink>();
	}

	/// <summary>
	/// One entry of a menu: it shows its command's text, or its own Text where that is set; a
	/// Delimiter puts a separator before it.
	/// </summary>
	public class C1CommandLink
	{
		public C1Command Command;
		public string Text;
		public string ToolTipText;
		public bool Delimiter;
	}

	public class C1CommandHolderStrings
	{
		public string[] Content;
	}

	public class C1CommandHolder : ISupportInitialize
	{
		public readonly List<C1Command> Commands = new List<C1Command>();
		public Form Owner;
		public readonly C1CommandHolderStrings UIStrings = new C1CommandHolderStrings();

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	/// <summary>
	/// The menu bar. Its menus are built when it is shown, so that they hold what the links hold
	/// by then, whenever the form's designer filled them.
	/// </summary>
	public class C1MainMenu : MenuStrip
	{
		public C1CommandHolder CommandHolder;
		public readonly List<C1CommandLink> CommandLinks = new List<C1CommandLink>();

		protected override void OnHandleCreated(EventArgs e)
		{
			Items.Clear();
			foreach (C1CommandLink link in CommandLinks)
			{
				Items.Add(NewItem(link));
			}
			base.OnHandleCreated(e);
		}

		private static ToolStripMenuItem NewItem(C1CommandLink link)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(string.IsNullOrEmpty(link.Text) ? link.Command.Text : link.Text);
			item.ToolTipText = string.IsNullOrEmpty(link.ToolTipText) ? link.Command.ToolTipText : link.ToolTipText;
			C1CommandMenu menu = link.Command as C1CommandMenu;
			if (menu == null)
			{
				item.Click += delegate { link.Command.PerformClick(); };
				return item;
			}
			foreach (C1CommandLink subLink in menu.CommandLinks)
			{
				if (subLink.Delimiter)
				{
					item.DropDownItems.Add(new ToolStripSeparator());
				}
				item.DropDownItems.Add(NewItem(subLink));
			}
			return item;
		}
	}
}
