// Stand-in for the multi-select tree view library that 011 extends (not in the repo, not served by NuGet):
// the tree with its SelectedItems, the selection rules and the recursive walk over the item containers.
// It is compiled into 011, beside the pieces of the same library that 011 holds (FocusHelper, ListExtensions).
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;

[assembly: System.Windows.ThemeInfo(System.Windows.ResourceDictionaryLocation.None, System.Windows.ResourceDictionaryLocation.SourceAssembly)]

namespace System.Windows.Controls
{
	/// <summary>
	/// Tree view in which several items can be selected. SelectedItems holds the data items; an item
	/// container's IsSelected and the list are kept in step both ways.
	/// </summary>
	public class MultiSelectTreeView : ItemsControl, IDisposable
	{
		static MultiSelectTreeView()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiSelectTreeView), new FrameworkPropertyMetadata(typeof(MultiSelectTreeView)));
		}

		private readonly ObservableCollection<object> _selectedItems = new ObservableCollection<object>();

		public MultiSelectTreeView()
		{
			Selection = new TreeViewSelection(this);
			_selectedItems.CollectionChanged += SelectedItemsChanged;
		}

		/// <summary>
		/// Raised after SelectedItems changed.
		/// </summary>
		public event EventHandler SelectionChanged;

		public IList SelectedItems
		{
			get { return _selectedItems; }
		}

		public TreeViewSelection Selection { get; private set; }

		/// <summary>
		/// The data item selected last; it stays when the selection is cleared.
		/// </summary>
		public object LastSelectedItem { get; private set; }

		public MultiSelectTreeViewItem LastFocusedItem { get; internal set; }

		public bool IsDisposed { get; private set; }

		public void ClearSelection()
		{
			if (_selectedItems.Count > 0)
			{
				_selectedItems.Clear();
			}
		}

		/// <summary>
		/// Selects and focuses the first visible item; false when there is none.
		/// </summary>
		public bool SelectFirstItem()
		{
			MultiSelectTreeViewItem first = RecursiveTreeViewItemEnumerable(this, false).OfType<MultiSelectTreeViewItem>().FirstOrDefault();
			if (first == null)
			{
				return false;
			}
			Selection.SelectOnly(first);
			return true;
		}

		public void FireExceptionEvent(object sender, string method, string displayName, Exception exception)
		{
			Trace.TraceError("{0} ({1}): {2}", method, displayName, exception);
		}

		/// <summary>
		/// The item containers below parent, depth first in display order. Children of collapsed items
		/// are visited only with includeInvisible. With selectExpandingNodes, an expanded item whose
		/// containers are not generated yet is laid out first, so that its children are visited too.
		/// </summary>
		public static IEnumerable RecursiveTreeViewItemEnumerable(ItemsControl parent, bool includeInvisible, bool selectExpandingNodes = false)
		{
			foreach (object item in parent.Items)
			{
				MultiSelectTreeViewItem node = parent.ItemContainerGenerator.ContainerFromItem(item) as MultiSelectTreeViewItem;
				if (node == null)
				{
					continue;
				}
				yield return node;
				if (!node.IsExpanded && !includeInvisible)
				{
					continue;
				}
				if (selectExpandingNodes && node.IsExpanded && node.ItemContainerGenerator.Status != Primitives.GeneratorStatus.ContainersGenerated)
				{
					node.UpdateLayout();
				}
				foreach (object child in RecursiveTreeViewItemEnumerable(node, includeInvisible, selectExpandingNodes))
				{
					yield return child;
				}
			}
		}

		protected override DependencyObject GetContainerForItemOverride()
		{
			return new MultiSelectTreeViewItem();
		}

		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			return item is MultiSelectTreeViewItem;
		}

		/// <summary>
		/// An item container's IsSelected changed: SelectedItems follows.
		/// </summary>
		internal void OnItemSelectionChanged(MultiSelectTreeViewItem node, bool selected)
		{
			object item = node.DataContext;
			if (selected)
			{
				LastSelectedItem = item;
				if (!_selectedItems.Contains(item))
				{
					_selectedItems.Add(item);
				}
			}
			else if (_selectedItems.Remove(item) && LastSelectedItem == item)
			{
				LastSelectedItem = SelectedItems.Last();
			}
		}

		/// <summary>
		/// SelectedItems changed: every container's IsSelected follows.
		/// </summary>
		private void SelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			foreach (MultiSelectTreeViewItem node in RecursiveTreeViewItemEnumerable(this, true))
			{
				node.IsSelected = _selectedItems.Contains(node.DataContext);
			}
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				_selectedItems.CollectionChanged -= SelectedItemsChanged;
			}
			IsDisposed = true;
		}

		public void Dispose()
		{
			Dispose(true);
		}
	}

	/// <summary>
	/// The selection rules of a click or a key: Ctrl toggles the item, Shift selects the visible items
	/// from the anchor to it, and no modifier selects the item alone. The item also gets the focus.
	/// </summary>
	public class TreeViewSelection
	{
		private readonly MultiSelectTreeView _tree;
		private object _anchor;

		internal TreeViewSelection(MultiSelectTreeView tree)
		{
			_tree = tree;
		}

		/// <summary>
		/// True while a selection is made by dragging the mouse; this stand-in has no such selection.
		/// </summary>
		public bool DragSelecting { get; private set; }

		public void Select(MultiSelectTreeViewItem item)
		{
			ModifierKeys modifiers = Keyboard.Modifiers;
			if ((modifiers & ModifierKeys.Shift) != 0 && _anchor != null)
			{
				var visible = MultiSelectTreeView.RecursiveTreeViewItemEnumerable(_tree, false).OfType<MultiSelectTreeViewItem>().ToList();
				int from = visible.FindIndex(n => n.DataContext == _anchor);
				int to = visible.IndexOf(item);
				if (from >= 0 && to >= 0)
				{
					if ((modifiers & ModifierKeys.Control) == 0)
					{
						_tree.ClearSelection();
					}
					for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
					{
						visible[i].IsSelected = true;
					}
					FocusHelper.Focus(item, true);
					return;
				}
			}
			if ((modifiers & ModifierKeys.Control) != 0)
			{
				item.IsSelected = !item.IsSelected;
				_anchor = item.DataContext;
				FocusHelper.Focus(item, true);
				return;
			}
			SelectOnly(item);
		}

		/// <summary>
		/// Space applies the rules to the focused item; a space typed in its label's EditTextBox does not.
		/// </summary>
		public void SelectCurrentBySpace()
		{
			if (_tree.LastFocusedItem != null && _tree.LastFocusedItem.IsKeyboardFocused)
			{
				Select(_tree.LastFocusedItem);
			}
		}

		/// <summary>
		/// Deselects the others; selecting the item that is already the only one changes nothing, so a
		/// second click on it raises no SelectionChanged.
		/// </summary>
		internal void SelectOnly(MultiSelectTreeViewItem item)
		{
			foreach (object other in _tree.SelectedItems.Cast<object>().Where(o => o != item.DataContext).ToList())
			{
				_tree.SelectedItems.Remove(other);
			}
			item.IsSelected = true;
			_anchor = item.DataContext;
			FocusHelper.Focus(item, true);
		}
	}
}
