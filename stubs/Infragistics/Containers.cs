// Stand-in for Infragistics.Win.UltraWinTabControl, UltraWinListBar and UltraWinTree: the tab
// control over TabControl, the list bar and the tree over TreeView, with the members the forms use.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, VisualStudio, VisualStudio2005, Office2003, Office2007, Wizard }
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; PreviousSelectedTab = previous; }
		public UltraTab Tab { get; private set; }
		public UltraTab PreviousSelectedTab { get; private set; }
	}

	public class UltraTabPageControl : TabPage { }
	/// <summary>The page whose controls every tab shares; it is no tab of its own.</summary>
	public class UltraTabSharedControlsPage : UltraTabPageControl { }

	public class UltraTab
	{
		string text;
		bool visible = true;
		internal UltraTabControl owner;
		public string Key { get; set; }
		public object Tag { get; set; }
		public UltraTabPageControl TabPage { get; set; }
		public string Text { get { return text; } set { text = value; if (TabPage != null) TabPage.Text = value; } }
		public int Index { get { return owner == null ? -1 : owner.Tabs.IndexOf(this); } }
		/// <summary>A hidden tab's page is taken out of the control; shown again, it goes back in its place.</summary>
		public bool Visible
		{
			get { return visible; }
			set { visible = value; if (owner != null) owner.ShowTabs(); }
		}
	}

	public class UltraTabsCollection : CollectionBase
	{
		readonly UltraTabControl owner;
		internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
		public UltraTab this[int index] { get { return (UltraTab)List[index]; } }
		public UltraTab this[string key] { get { foreach (UltraTab t in List) if (t.Key == key) return t; return null; } }
		public int IndexOf(UltraTab tab) { return List.IndexOf(tab); }
		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab t in tabs) { t.owner = owner; if (t.TabPage != null) t.TabPage.Text = t.Text; List.Add(t); }
			owner.ShowTabs();
		}
	}

	public class UltraTabControl : TabControl, ISupportInitialize
	{
		UltraTab previous;
		bool showing;
		public event SelectedTabChangedEventHandler SelectedTabChanged;
		public UltraTabControl() { Tabs = new UltraTabsCollection(this); }
		public UltraTabsCollection Tabs { get; private set; }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		/// <summary>
		/// Style and Appearance are stored and never read here, so the tabs keep the plain
		/// TabControl look rather than the look these set in the real UltraTabControl.
		/// </summary>
		public UltraTabControlStyle Style { get; set; }
		public Appearance Appearance { get; set; }
		public new UltraTab SelectedTab
		{
			get
			{
				TabPage page = SelectedIndex >= 0 && SelectedIndex < TabPages.Count ? TabPages[SelectedIndex] : null;
				foreach (UltraTab t in Tabs) if (t.TabPage != null && t.TabPage == page) return t;
				return null;
			}
			set { if (value != null && value.TabPage != null && TabPages.Contains(value.TabPage)) base.SelectedTab = value.TabPage; }
		}
		internal void ShowTabs()
		{
			UltraTab selected = SelectedTab;
			showing = true;
			try
			{
				TabPages.Clear();
				foreach (UltraTab t in Tabs) if (t.Visible && t.TabPage != null) TabPages.Add(t.TabPage);
				if (selected != null && selected.Visible) SelectedTab = selected;
			}
			finally { showing = false; }
			OnSelectedIndexChanged(EventArgs.Empty);
		}
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (showing) return;
			UltraTab now = SelectedTab;
			if (now == previous) return;
			UltraTab before = previous;
			previous = now;
			if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(now, before));
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinListBar
{
	public delegate void ItemEventHandler(object sender, ItemEventArgs e);
	public class ItemEventArgs : EventArgs
	{
		public ItemEventArgs(Item item) { Item = item; }
		public Item Item { get; private set; }
	}

	public class Item
	{
		internal TreeNode node = new TreeNode();
		public Item() { node.Tag = this; }
		public Item(string key, string text) : this() { Key = key; Text = text; }
		public string Key { get { return node.Name; } set { node.Name = value; } }
		public string Text { get { return node.Text; } set { node.Text = value; } }
		public object Tag { get; set; }
		public Appearance Appearance { get; set; }
	}

	public class ItemsCollection : CollectionBase
	{
		readonly Group group;
		internal ItemsCollection(Group group) { this.group = group; }
		public Item this[int index] { get { return (Item)List[index]; } }
		public Item this[string key] { get { foreach (Item i in List) if (i.Key == key) return i; return null; } }
		public Item Add(string key, string text) { Item item = new Item(key, text); Add(item); return item; }
		public void Add(Item item) { List.Add(item); group.node.Nodes.Add(item.node); }
		public void AddRange(Item[] items) { foreach (Item i in items) Add(i); }
	}

	public class Group
	{
		internal TreeNode node = new TreeNode();
		public Group() { Items = new ItemsCollection(this); }
		public Group(bool dummy) : this() { }
		public Group(string key, string text) : this() { Key = key; Text = text; }
		public string Key { get { return node.Name; } set { node.Name = value; } }
		public string Text { get { return node.Text; } set { node.Text = value; } }
		public object Tag { get; set; }
		public ItemsCollection Items { get; private set; }
		public Appearance ItemAppearance { get; set; }
		public Appearance Appearance { get; set; }
	}

	public class GroupsCollection : CollectionBase
	{
		readonly UltraListBar owner;
		internal GroupsCollection(UltraListBar owner) { this.owner = owner; }
		public Group this[int index] { get { return (Group)List[index]; } }
		public Group this[string key] { get { foreach (Group g in List) if (g.Key == key) return g; return null; } }
		public Group Add(string key, string text) { Group g = new Group(key, text); Add(g); return g; }
		public void Add(Group group) { List.Add(group); owner.Nodes.Add(group.node); group.node.Expand(); }
		public void AddRange(Group[] groups) { foreach (Group g in groups) Add(g); }
		protected override void OnClear() { owner.Nodes.Clear(); }
	}

	/// <summary>The groups of items as a two-level tree; selecting an item raises ItemSelected.</summary>
	public class UltraListBar : TreeView, ISupportInitialize
	{
		public event ItemEventHandler ItemSelected;
		public UltraListBar() { Groups = new GroupsCollection(this); HideSelection = false; }
		public new GroupsCollection Groups { get; private set; }
		/// <summary>
		/// Appearance, ItemSpacing and ViewStyle are only stored in this stub, so the groups stay a
		/// plain tree, while the real list bar draws its groups and items by these settings.
		/// </summary>
		public Appearance Appearance { get; set; }
		public int ItemSpacing { get; set; }
		public object ViewStyle { get; set; }
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			Item item = e.Node == null ? null : e.Node.Tag as Item;
			if (item != null && ItemSelected != null) ItemSelected(this, new ItemEventArgs(item));
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinTree
{
	public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton }
	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
	public class SelectEventArgs : EventArgs
	{
		public SelectEventArgs(SelectedNodesCollection selections) { NewSelections = selections; }
		public SelectedNodesCollection NewSelections { get; private set; }
	}
	public class SelectedNodesCollection : CollectionBase
	{
		public UltraTreeNode this[int index] { get { return (UltraTreeNode)List[index]; } }
		internal void Add(UltraTreeNode node) { List.Add(node); }
	}

	public class NodeOverride
	{
		public NodeStyle NodeStyle { get; set; }
	}

	public class TreeNodesCollection : IEnumerable
	{
		readonly TreeNodeCollection nodes;
		internal TreeNodesCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
		public int Count { get { return nodes.Count; } }
		public UltraTreeNode this[int index] { get { return (UltraTreeNode)nodes[index]; } }
		public UltraTreeNode this[string key] { get { return (UltraTreeNode)nodes[key]; } }
		public UltraTreeNode Add(string key, string text) { UltraTreeNode node = new UltraTreeNode(key, text); nodes.Add(node); return node; }
		public void Add(UltraTreeNode node) { nodes.Add(node); }
		public void Clear() { nodes.Clear(); }
		public IEnumerator GetEnumerator() { return nodes.GetEnumerator(); }
	}

	public class UltraTreeNode : TreeNode
	{
		public UltraTreeNode() { }
		public UltraTreeNode(string key, string text) { Name = key; Text = text; }
		public string Key { get { return Name; } set { Name = value; } }
		public NodeOverride Override { get; } = new NodeOverride();
		public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }
		public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
		/// <summary>
		/// Indeterminate is never kept here: setting it unticks the node, and the getter gives only
		/// Checked or Unchecked. The real tree holds a third, partial state for CheckBoxTriState
		/// nodes.
		/// </summary>
		public CheckState CheckedState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
	}

	public class UltraTree : TreeView, ISupportInitialize
	{
		public new event AfterNodeSelectEventHandler AfterSelect;
		public UltraTree() { CheckBoxes = true; HideSelection = false; }
		public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }
		public UltraTreeNode ActiveNode { get { return SelectedNode as UltraTreeNode; } set { SelectedNode = value; } }
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		/// <summary>Only CheckBox and OptionButton nodes take a tick (TreeView gives every node a box).</summary>
		protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
		{
			UltraTreeNode node = e.Node as UltraTreeNode;
			if (node != null && !node.Checked && node.Override.NodeStyle != NodeStyle.CheckBox && node.Override.NodeStyle != NodeStyle.CheckBoxTriState
				&& node.Override.NodeStyle != NodeStyle.OptionButton) e.Cancel = true;
			base.OnBeforeCheck(e);
		}
		/// <summary>A ticked option unticks its sibling options.</summary>
		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			base.OnAfterCheck(e);
			UltraTreeNode node = e.Node as UltraTreeNode;
			if (node == null || !node.Checked || node.Override.NodeStyle != NodeStyle.OptionButton) return;
			foreach (TreeNode sibling in e.Node.Parent == null ? base.Nodes : e.Node.Parent.Nodes)
				if (sibling != node && sibling is UltraTreeNode && ((UltraTreeNode)sibling).Override.NodeStyle == NodeStyle.OptionButton) sibling.Checked = false;
		}
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			// NewSelections never holds more than the one node TreeView selects, whereas the real
			// tree can report several nodes when multiple selection is allowed.
			SelectedNodesCollection selections = new SelectedNodesCollection();
			if (e.Node is UltraTreeNode) selections.Add((UltraTreeNode)e.Node);
			if (AfterSelect != null) AfterSelect(this, new SelectEventArgs(selections));
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}
