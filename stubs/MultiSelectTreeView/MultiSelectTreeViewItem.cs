// Stand-in for the item container of the multi-select tree view library that 011 extends (not in the
// repo, not served by NuGet): selection, expansion, editing of the label, mouse and key handling.
using System.Linq;
using System.Windows.Input;

namespace System.Windows.Controls
{
	/// <summary>
	/// An item of a MultiSelectTreeView. Its template names the header "headerBorder" and the expander
	/// "Expander"; while IsEditing, an EditTextBox edits DisplayName in place of the header.
	/// </summary>
	public class MultiSelectTreeViewItem : HeaderedItemsControl
	{
		static MultiSelectTreeViewItem()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiSelectTreeViewItem), new FrameworkPropertyMetadata(typeof(MultiSelectTreeViewItem)));
		}

		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(MultiSelectTreeViewItem),
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsSelectedChanged));

		public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(MultiSelectTreeViewItem),
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public static readonly DependencyProperty IsEditingProperty = DependencyProperty.Register("IsEditing", typeof(bool), typeof(MultiSelectTreeViewItem),
			new FrameworkPropertyMetadata(false));

		public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(MultiSelectTreeViewItem),
			new FrameworkPropertyMetadata(true));

		/// <summary>
		/// The label that is searched by typing and edited by the EditTextBox.
		/// </summary>
		public static readonly DependencyProperty DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string), typeof(MultiSelectTreeViewItem),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public bool IsSelected
		{
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}

		public bool IsExpanded
		{
			get { return (bool)GetValue(IsExpandedProperty); }
			set { SetValue(IsExpandedProperty, value); }
		}

		public bool IsEditing
		{
			get { return (bool)GetValue(IsEditingProperty); }
			set { SetValue(IsEditingProperty, value); }
		}

		public bool IsEditable
		{
			get { return (bool)GetValue(IsEditableProperty); }
			set { SetValue(IsEditableProperty, value); }
		}

		public string DisplayName
		{
			get { return (string)GetValue(DisplayNameProperty); }
			set { SetValue(DisplayNameProperty, value); }
		}

		public MultiSelectTreeView ParentTreeView
		{
			get
			{
				for (ItemsControl parent = ItemsControlFromItemContainer(this); parent != null; parent = ItemsControlFromItemContainer(parent))
				{
					if (parent is MultiSelectTreeView tree)
					{
						return tree;
					}
				}
				return null;
			}
		}

		private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			MultiSelectTreeViewItem item = (MultiSelectTreeViewItem)d;
			item.ParentTreeView?.OnItemSelectionChanged(item, (bool)e.NewValue);
		}

		protected override DependencyObject GetContainerForItemOverride()
		{
			return new MultiSelectTreeViewItem();
		}

		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			return item is MultiSelectTreeViewItem;
		}

		protected override void OnGotFocus(RoutedEventArgs e)
		{
			base.OnGotFocus(e);
			if (e.OriginalSource == this && ParentTreeView != null)
			{
				ParentTreeView.LastFocusedItem = this;
			}
		}

		protected override void OnMouseDown(MouseButtonEventArgs e)
		{
			base.OnMouseDown(e);
			if (!e.Handled)
			{
				OnMouseDownProcessing(e);
			}
		}

		/// <summary>
		/// A left press selects the item by the selection rules; the press is then handled, so the
		/// items above do not take it too.
		/// </summary>
		protected virtual void OnMouseDownProcessing(MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left && ParentTreeView != null)
			{
				ParentTreeView.Selection.Select(this);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Keys on the focused item: Up, Down, Home and End move to the visible neighbour (with Ctrl the
		/// focus only, with Shift extending the selection), Left collapses or goes to the parent, Right
		/// expands, Ctrl+A selects every visible item, F2 edits the label.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			MultiSelectTreeView tree = ParentTreeView;
			if (e.Handled || e.OriginalSource != this || tree == null)
			{
				return;
			}
			var visible = MultiSelectTreeView.RecursiveTreeViewItemEnumerable(tree, false).OfType<MultiSelectTreeViewItem>().ToList();
			int index = visible.IndexOf(this);
			MultiSelectTreeViewItem target = null;
			switch (e.Key)
			{
				case Key.Up:
					target = index > 0 ? visible[index - 1] : null;
					break;
				case Key.Down:
					target = index < visible.Count - 1 ? visible[index + 1] : null;
					break;
				case Key.Home:
					target = visible.FirstOrDefault();
					break;
				case Key.End:
					target = visible.LastOrDefault();
					break;
				case Key.Left:
					if (IsExpanded)
					{
						IsExpanded = false;
					}
					else
					{
						target = ItemsControlFromItemContainer(this) as MultiSelectTreeViewItem;
					}
					break;
				case Key.Right:
					IsExpanded = HasItems;
					break;
				case Key.A:
					if (e.KeyboardDevice.Modifiers != ModifierKeys.Control)
					{
						return;
					}
					visible.ForEach(item => item.IsSelected = true);
					break;
				case Key.F2:
					IsEditing = IsEditable;
					break;
				default:
					return;
			}
			e.Handled = true;
			if (target == null)
			{
				return;
			}
			if (e.KeyboardDevice.Modifiers == ModifierKeys.Control)
			{
				FocusHelper.Focus(target, true);
			}
			else
			{
				tree.Selection.Select(target);
			}
		}
	}

	/// <summary>
	/// The text box that edits an item's label. It takes the focus when shown; Escape restores the
	/// label, and leaving the box ends the editing with the new label.
	/// </summary>
	public class EditTextBox : TextBox
	{
		public EditTextBox()
		{
			IsVisibleChanged += (sender, e) =>
			{
				if (IsVisible)
				{
					SelectAll();
					FocusHelper.Focus(this);
				}
			};
		}

		private MultiSelectTreeViewItem Item
		{
			get { return TemplatedParent as MultiSelectTreeViewItem; }
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Key == Key.Escape && Item != null)
			{
				GetBindingExpression(TextProperty)?.UpdateTarget();
				FocusHelper.Focus(Item);
				e.Handled = true;
			}
		}

		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnLostKeyboardFocus(e);
			if (Item != null)
			{
				GetBindingExpression(TextProperty)?.UpdateSource();
				Item.IsEditing = false;
			}
		}
	}
}
