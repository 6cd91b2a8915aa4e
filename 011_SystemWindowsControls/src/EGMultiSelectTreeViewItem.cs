using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows.Controls
{
	/// <summary>
	/// The container type created by EGMultiSelectTreeView. Adds key handling, deferred selection
	/// for drags, and IsMouseOverItemOnly.
	/// </summary>
	public class EGMultiSelectTreeViewItem : MultiSelectTreeViewItem
	{
		protected override System.Windows.DependencyObject GetContainerForItemOverride()
		{
			// Nested levels get this type too, so its behaviour applies at every depth.
			return new EGMultiSelectTreeViewItem();
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			try
			{
				void expandAllChildren(MultiSelectTreeViewItem parent)
				{
					// Only realized containers are visited. ContainerFromItem gives null for items
					// whose containers are not yet generated, and those subtrees are skipped.
					foreach (object item in parent.Items)
					{
						MultiSelectTreeViewItem tvi = parent.ItemContainerGenerator.ContainerFromItem(item) as MultiSelectTreeViewItem;
						if (tvi != null && tvi.Items.Count > 0 && tvi.Items[0] != null)
						{
							if (!tvi.IsExpanded)
							{
								tvi.IsExpanded = true;
							}
							expandAllChildren(tvi);
						}
					}
				}
				// This first switch only filters. A return here skips both the handling below and
				// base.OnKeyDown, and leaves the event unhandled. Navigation keys pass with Ctrl,
				// Shift or no modifier; other keys pass only with no modifier.
				switch (e.Key)
				{
					// Ctrl-A and Shift-Ctrl-A is handled by TreeViewItem and TreeView itself
					case Key.A:
						// Only exactly Ctrl+A passes. Shift+Ctrl+A returns.
						if (e.KeyboardDevice.Modifiers != ModifierKeys.Control)
						{
							return; // do not mark event as handled
						}
						break;
					case Key.Space:
					case Key.Up:
					case Key.Down:
					case Key.Home:
					case Key.End:
					case Key.PageUp:
					case Key.PageDown:
						// movements with Shift and/or Ctrl are handled by TreeView / TreeViewItem itself
						if (0 != (e.KeyboardDevice.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)) || ModifierKeys.None == e.KeyboardDevice.Modifiers)
						{
							break;
						}
						return; // do not mark event as handled
					default:
						// movements without SHIFT and CONTROL are handled here
						if (ModifierKeys.None == e.KeyboardDevice.Modifiers)
						{
							break;
						}
						return; // do not mark event as handled
				}
				switch (e.Key)
				{
					// selection state is not changed by Up/Down arrow, Home, End: selection remains unchanged with SHIFT and CTRL and changes to target of movement without CTRL
					// => only Space and Ctrl-A and Shirt-Ctrl-A are handled here, but not on TreeView
					case Key.Space:
						// Space never reaches base.OnKeyDown. It is marked handled only with
						// exactly Ctrl.
						ParentTreeView.Selection.SelectCurrentBySpace();
						if (e.KeyboardDevice.Modifiers == ModifierKeys.Control)
						{
							e.Handled = true;
						}
						return; // event is marked as handled
					case Key.Return:
						// rename pending?
						if (!IsEditing)
						{
							return;
						}
						// The header is brought into view before the edit ends, so long texts
						// remain visible.
						FocusHelper.Focus(this, true);
						IsEditing = false;
						e.Handled = true;
						break;
					case Key.Multiply:
						// expand node
						if (HasItems && IsEnabled && !IsExpanded)
						{
							// Numpad '*' expands this node; descendants are expanded too only when
							// the tree sets ExpandAllSubNodesOnAsteriskKey. The key is handled
							// even if nothing changed.
							IsExpanded = true;
							if (ParentTreeView is EGMultiSelectTreeView greedyTree && greedyTree.ExpandAllSubNodesOnAsteriskKey)
							{
								expandAllChildren(this);
							}
						}
						e.Handled = true;
						break;
				}
				base.OnKeyDown(e);
			}
			catch (Exception Ex)
			{
				ParentTreeView.FireExceptionEvent(this, "OnKeyDown", DisplayName, Ex);
			}
		}
		private EGMultiSelectTreeViewItem _delayedSelectionItem;
		private Point? _delayedSelectionPoint;
		/// <summary>
		/// A left press on an already selected header defers Selection.Select until mouse up.
		/// Moving past the drag distance cancels it, so a drag of the selection can start first.
		/// </summary>
		protected override void OnMouseDownProcessing(MouseButtonEventArgs e)
		{
			try
			{
				// The template must contain an element named headerBorder. Presses outside it are
				// ignored, and base processing is skipped.
				FrameworkElement fe = (FrameworkElement)Template.FindName("headerBorder", this);
				if (!fe.IsMouseOver)
				{
					return;
				}
				// if pressing Ctrl or Shift does not start a drag & drop operation we can select the item...
				if (e.ChangedButton == MouseButton.Left && IsSelected)
				{
					// ... but only after checking this is not the start of drag & drop
					_delayedSelectionPoint = e.GetPosition(null);
					_delayedSelectionItem = this;
					e.Handled = true; // required to prevent base class from changing selection immediately
				}
				else
				{
					base.OnMouseDownProcessing(e);
				}
			}
			catch (Exception Ex)
			{
				ParentTreeView.FireExceptionEvent(this, "OnMouseDownProcessing", DisplayName, Ex);
			}
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			try
			{
				// if dragging before mouse up now do not selecting on mouse up
				if (_delayedSelectionPoint.HasValue && e.LeftButton == MouseButtonState.Pressed)
				{
					// Get the current mouse position
					Vector diff = (_delayedSelectionPoint ?? new Point(0, 0)) - e.GetPosition(null);
					// Both positions are taken relative to the root (null), so they compare
					// directly.
					bool mouseMoved = Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance || Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance;
					if (mouseMoved)
					{
						_delayedSelectionItem = null;
						_delayedSelectionPoint = null;
					}
				}
				base.OnMouseMove(e);
			}
			catch (Exception Ex)
			{
				ParentTreeView.FireExceptionEvent(this, "OnMouseMove", DisplayName, Ex);
			}
		}
		protected override void OnMouseUp(MouseButtonEventArgs e)
		{
			try
			{
				if (_delayedSelectionItem == this && e.ChangedButton == MouseButton.Left)
				{
					// only if there was no drag event occurred select this node now
					// select this node
					ParentTreeView.Selection.Select(this);
				}
				// Always cleared on mouse up, so a deferred selection never outlives one press.
				_delayedSelectionItem = null;
				_delayedSelectionPoint = null;
				base.OnMouseUp(e);
			}
			catch (Exception Ex)
			{
				ParentTreeView.FireExceptionEvent(this, "OnMouseUp", DisplayName, Ex);
			}
		}

		public static DependencyProperty IsMouseOverItemOnlyProperty = DependencyProperty.Register("IsMouseOverItemOnly", typeof(bool),
			typeof(EGMultiSelectTreeViewItem), new FrameworkPropertyMetadata(false, null));

		/// <summary>
		/// True only while the pointer is over this item's own header or expander, unlike
		/// IsMouseOver, which is also true on ancestors of the hovered item.
		/// </summary>
		public bool IsMouseOverItemOnly
		{
			get { return (bool)GetValue(IsMouseOverItemOnlyProperty); }
		}
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			try
			{
				base.OnPropertyChanged(e);
				if (e.Property.Name == "IsMouseOver")
				{
					UpdateIsMouseOverItemOnly();
				}
			}
			catch (Exception Ex)
			{
				ParentTreeView.FireExceptionEvent(this, "OnPropertyChanged", DisplayName, Ex);
			}

		}
		// a parent node must not have "IsMouseOverChildNode" == true, therefore if a child node notices a new IsMouseOverChildNode == true start all parent node will update their IsMouseOverChildNode based on update in IsMouseOver (and themselves their parent nodes, too)
		internal void UpdateIsMouseOverItemOnly()
		{
			FrameworkElement fe = (FrameworkElement)Template.FindName("headerBorder", this);
			// A missing headerBorder or Expander counts as not hovered.
			bool mouseOver = fe?.IsMouseOver ?? false;
			// include the expander in check
			if (!mouseOver)
			{
				fe = (FrameworkElement)Template.FindName("Expander", this);
				mouseOver = fe?.IsMouseOver ?? false;
			}
			// The parent is updated only on a change, so the upward walk stops at the first
			// ancestor whose value stays the same.
			if ((bool)GetValue(IsMouseOverItemOnlyProperty) != mouseOver)
			{
				// set new value
				SetValue(IsMouseOverItemOnlyProperty, mouseOver);
				// update parent
				// get parent node
				EGMultiSelectTreeViewItem getSelectedTreeViewItemParent(EGMultiSelectTreeViewItem item)
				{
					DependencyObject obj = VisualTreeHelper.GetParent(item);
					// The walk stops at the tree view, so root items have no parent item.
					while (obj != null && !(obj is EGMultiSelectTreeViewItem) && !(obj is MultiSelectTreeView))
					{
						obj = VisualTreeHelper.GetParent(obj);
					}
					return obj as EGMultiSelectTreeViewItem;
				}
				EGMultiSelectTreeViewItem treeParent = getSelectedTreeViewItemParent(this);
				if (treeParent != null)
				{
					treeParent.UpdateIsMouseOverItemOnly();
				}
			}
		}
	}
}
