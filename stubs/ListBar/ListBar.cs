// Stand-in for vbAccelerator's ListBar control (vbAccelerator.Components.ListBarControl),
// which no package registry serves. A small working replacement written from what
// frmPsTools uses: the group's caption and its items top to bottom, each with its large
// icon and caption, the selected one marked, scrolling when they don't fit; a click
// selects an item and raises ItemClicked. No drag and drop, group switching or other
// draw styles: those properties only hold their values.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace vbAccelerator.Components.ListBarControl
{
	#region ListBar Types
	/// <summary>
	/// The ways the bar can be drawn; only the Office XP style is offered
	/// </summary>
	public enum ListBarDrawStyle
	{
		ListBarDrawStyleOfficeXP
	}

	/// <summary>
	/// Handles a click on an item of the bar
	/// </summary>
	public delegate void ItemClickedEventHandler(object sender, ItemClickedEventArgs e);

	/// <summary>
	/// Tells which item was clicked
	/// </summary>
	public class ItemClickedEventArgs : EventArgs
	{
		private ListBarItem lbiItem;

		public ItemClickedEventArgs(ListBarItem lbiItem)
		{
			this.lbiItem = lbiItem;
		}

		public ListBarItem Item
		{
			get { return lbiItem; }
		}
	}

	#endregion

	#region ListBar Item
	/// <summary>
	/// One item of a group: a caption with an icon
	/// </summary>
	public class ListBarItem
	{
		private string sCaption;
		private object oTag;
		private int nIconIndex = -1;
		internal bool bSelected = false;
		internal ListBar lbOwner;

		public ListBarItem(string sCaption)
		{
			this.sCaption = sCaption;
		}

		public string Caption
		{
			get { return sCaption; }
		}

		public object Tag
		{
			get { return oTag; }
			set { oTag = value; }
		}

		public int IconIndex
		{
			get { return nIconIndex; }
			set { nIconIndex = value; }
		}

		/// <summary>
		/// Selecting an item deselects the others of the bar
		/// </summary>
		public bool Selected
		{
			get { return bSelected; }
			set
			{
				bSelected = value;
				if ( lbOwner != null )
				{
					if ( value )
					{
						lbOwner.SelectItem(this);
					}
					lbOwner.Invalidate();
				}
			}
		}

		/// <summary>
		/// Scroll the bar so that the item can be seen
		/// </summary>
		public void EnsureVisible()
		{
			if ( lbOwner != null )
			{
				lbOwner.EnsureVisible(this);
			}
		}
	}

	#endregion

	#region ListBar Group
	/// <summary>
	/// A captioned group of items
	/// </summary>
	public class ListBarGroup
	{
		private string sCaption;
		private ListBarItem[] lbiItems;

		public ListBarGroup(string sCaption, ListBarItem[] lbiItems)
		{
			this.sCaption = sCaption;
			this.lbiItems = lbiItems;
		}

		public string Caption
		{
			get { return sCaption; }
		}

		public ListBarItem[] Items
		{
			get { return lbiItems; }
		}
	}

	/// <summary>
	/// The groups of a bar
	/// </summary>
	public class ListBarGroupCollection
	{
		private ArrayList alGroups = new ArrayList();
		private ListBar lbOwner;

		internal ListBarGroupCollection(ListBar lbOwner)
		{
			this.lbOwner = lbOwner;
		}

		public ListBarGroup this[int nIndex]
		{
			get { return (ListBarGroup)alGroups[nIndex]; }
		}

		public void Add(ListBarGroup lbgGroup)
		{
			alGroups.Add(lbgGroup);
			foreach ( ListBarItem lbiItem in lbgGroup.Items )
			{
				lbiItem.lbOwner = lbOwner;
			}
			lbOwner.LayoutItems();
		}
	}

	#endregion

	#region ListBar Control
	/// <summary>
	/// Shows the first group's items and raises ItemClicked when one is clicked
	/// </summary>
	public class ListBar : ScrollableControl
	{
		private const int nCaptionHeight = 24;
		private const int nItemHeight = 64;

		private ListBarGroupCollection lbgcGroups;
		private ListBarItem[] lbiItems = new ListBarItem[0];
		private ImageList ilLargeImageList;
		private ImageList ilSmallImageList;
		private ToolTip ttToolTip;
		private ListBarDrawStyle lbdsDrawStyle = ListBarDrawStyle.ListBarDrawStyleOfficeXP;
		private bool bAllowDragGroups = false;
		private bool bAllowDragItems = false;
		private bool bSelectOnMouseDown = false;

		public event ItemClickedEventHandler ItemClicked;

		public ListBar()
		{
			lbgcGroups = new ListBarGroupCollection(this);
			this.AutoScroll = true;
			this.BackColor = SystemColors.Window;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
				ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		#region ListBar Properties
		public ListBarGroupCollection Groups
		{
			get { return lbgcGroups; }
		}

		public ImageList LargeImageList
		{
			get { return ilLargeImageList; }
			set { ilLargeImageList = value; Invalidate(); }
		}

		public ImageList SmallImageList
		{
			get { return ilSmallImageList; }
			set { ilSmallImageList = value; }
		}

		public ToolTip ToolTip
		{
			get { return ttToolTip; }
			set { ttToolTip = value; }
		}

		public ListBarDrawStyle DrawStyle
		{
			get { return lbdsDrawStyle; }
			set { lbdsDrawStyle = value; }
		}

		public bool AllowDragGroups
		{
			get { return bAllowDragGroups; }
			set { bAllowDragGroups = value; }
		}

		public bool AllowDragItems
		{
			get { return bAllowDragItems; }
			set { bAllowDragItems = value; }
		}

		/// <summary>
		/// Select an item when the mouse goes down instead of when it comes up
		/// </summary>
		public bool SelectOnMouseDown
		{
			get { return bSelectOnMouseDown; }
			set { bSelectOnMouseDown = value; }
		}

		#endregion

		#region ListBar Layout
		/// <summary>
		/// Make the scroll range fit the items
		/// </summary>
		internal void LayoutItems()
		{
			lbiItems = lbgcGroups[0].Items;
			this.AutoScrollMinSize = new Size(0, nCaptionHeight + lbiItems.Length * nItemHeight);
			Invalidate();
		}

		/// <summary>
		/// The place of an item, scrolled as the bar is
		/// </summary>
		private Rectangle ItemBounds(int nIndex)
		{
			return new Rectangle(0, nCaptionHeight + nIndex * nItemHeight + AutoScrollPosition.Y,
				ClientSize.Width, nItemHeight);
		}

		internal void SelectItem(ListBarItem lbiSelected)
		{
			foreach ( ListBarItem lbiItem in lbiItems )
			{
				lbiItem.bSelected = lbiItem == lbiSelected;
			}
		}

		internal void EnsureVisible(ListBarItem lbiItem)
		{
			int nTop = nCaptionHeight + Array.IndexOf(lbiItems, lbiItem) * nItemHeight;
			int nScrolled = -AutoScrollPosition.Y;
			if ( nTop < nScrolled )
			{
				AutoScrollPosition = new Point(0, nTop);
			}
			else if ( nTop + nItemHeight > nScrolled + ClientSize.Height )
			{
				AutoScrollPosition = new Point(0, nTop + nItemHeight - ClientSize.Height);
			}
			Invalidate();
		}

		#endregion

		#region ListBar Drawing and Mouse
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);

			// the group's caption
			if ( lbiItems.Length > 0 )
			{
				Rectangle rcCaption = new Rectangle(0, AutoScrollPosition.Y, ClientSize.Width, nCaptionHeight);
				g.FillRectangle(SystemBrushes.Control, rcCaption);
				g.DrawRectangle(SystemPens.ControlDark, 0, rcCaption.Y, rcCaption.Width - 1, nCaptionHeight - 1);
				TextRenderer.DrawText(g, lbgcGroups[0].Caption, Font, rcCaption, SystemColors.ControlText);
			}

			// the items, icon above caption
			for ( int i = 0; i < lbiItems.Length; i++ )
			{
				Rectangle rcItem = ItemBounds(i);
				if ( lbiItems[i].Selected )
				{
					Rectangle rcMark = Rectangle.Inflate(rcItem, -4, -2);
					g.FillRectangle(SystemBrushes.Highlight, rcMark);
				}
				if ( ilLargeImageList != null && lbiItems[i].IconIndex >= 0 &&
					lbiItems[i].IconIndex < ilLargeImageList.Images.Count )
				{
					ilLargeImageList.Draw(g, (rcItem.Width - ilLargeImageList.ImageSize.Width) / 2,
						rcItem.Y + 6, lbiItems[i].IconIndex);
				}
				Rectangle rcText = new Rectangle(rcItem.X, rcItem.Y + 40, rcItem.Width, nItemHeight - 40);
				TextRenderer.DrawText(g, lbiItems[i].Caption, Font, rcText,
					lbiItems[i].Selected ? SystemColors.HighlightText : SystemColors.ControlText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if ( bSelectOnMouseDown )
			{
				ClickAt(e);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if ( !bSelectOnMouseDown )
			{
				ClickAt(e);
			}
		}

		/// <summary>
		/// Select the item under the mouse and tell about the click
		/// </summary>
		private void ClickAt(MouseEventArgs e)
		{
			if ( e.Button != MouseButtons.Left )
			{
				return;
			}
			for ( int i = 0; i < lbiItems.Length; i++ )
			{
				if ( ItemBounds(i).Contains(e.X, e.Y) )
				{
					lbiItems[i].Selected = true;
					if ( ItemClicked != null )
					{
						ItemClicked(this, new ItemClickedEventArgs(lbiItems[i]));
					}
					return;
				}
			}
		}

		#endregion
	}

	#endregion
}
