/*
 * Two-list picker for strings: items start in the left or right list and move between them by
 * command or double click, and the right list can be reordered. The constructor copies the two
 * item sources into private ObservableCollections. Every move goes through RefreshViews, which
 * shifts strings between those collections and rebinds the list boxes to them. The GotFocus
 * handlers record which list was used last, and UpdateMoveButtonStatus derives button state from
 * that and the item counts. OnApplyTemplate must run before any command or handler, because every
 * one of them uses the template parts it fetches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;


namespace GARRETRA.BI.Prompts.Controls
{
    public partial class DualList : ContentControl
    {
        /// <summary>
        /// No change callback is registered, so in this class the value is read only by the
        /// deferred copy queued in the constructor.
        /// </summary>
        private static readonly DependencyProperty LeftItemsSourceProperty =
        DependencyProperty.Register("LeftItemsSource", typeof(IEnumerable), typeof(DualList), new PropertyMetadata(null, null));

        private static readonly DependencyProperty RightItemsSourceProperty =
        DependencyProperty.Register("RightItemsSource", typeof(IEnumerable), typeof(DualList), new PropertyMetadata(null, null));

        public ICommand MoveRightCommand { get; set; }
        public ICommand MoveAllRightCommand { get; set; }
        public ICommand MoveLeftCommand { get; set; }
        public ICommand MoveAllLeftCommand { get; set; }

        public ICommand ArrowTopCommand { get; set; }
        public ICommand ArrowBottomCommand { get; set; }
        public ICommand ArrowUpCommand { get; set; }
        public ICommand ArrowDownCommand { get; set; }

        /// <summary>
        /// Before the template is applied, the value is kept in _leftTitle and OnApplyTemplate
        /// copies it to the TextBlock; after that, the TextBlock text is the source of truth.
        /// </summary>
        public string LeftTitle
        {
            set { _leftTitle = value; if (_lblLeftTitle != null) _lblLeftTitle.Text = value; }
            get { return _lblLeftTitle != null ? _lblLeftTitle.Text : _leftTitle; }
        }
        public string RightTitle
        {
            set { _rightTitle = value; if (_lblRightTitle != null) _lblRightTitle.Text = value; }
            get { return _lblRightTitle != null ? _lblRightTitle.Text : _rightTitle; }
        }

        public IEnumerable LeftItemsSource
        {
            get { return (IEnumerable)GetValue(LeftItemsSourceProperty); }
            set { SetValue(LeftItemsSourceProperty, value); }
        }
        public IEnumerable RightItemsSource
        {
            get { return (IEnumerable)GetValue(RightItemsSourceProperty); }
            set { SetValue(RightItemsSourceProperty, value); }
        }

        private ListBox _lbLeft;
        private ListBox _lbRight;
        private TextBlock _lblLeftTitle;
        private TextBlock _lblRightTitle;
        private string _leftTitle;
        private string _rightTitle;

        private Button _btnMoveRight;
        private Button _btnMoveAllRight;
        private Button _btnMoveLeft;
        private Button _btnMoveAllLeft;

        private Button _btnTop;
        private Button _btnUp;
        private Button _btnDown;
        private Button _btnBottom;

        /// <summary>
        /// These flags record which list last got focus: focus on the left list allows moving
        /// right, and focus on the right list allows moving left.
        /// </summary>
        private bool _canMoveRight = false;
        private bool _canMoveLeft = false;

        /// <summary>
        /// These collections are the real item stores; RefreshViews assigns them as the list boxes'
        /// ItemsSource, and the arrow methods edit _RightItems by index.
        /// </summary>
        private ObservableCollection<string> _LeftItems = new ObservableCollection<string>();
        private ObservableCollection<string> _RightItems = new ObservableCollection<string>();

        /// <summary>
        /// One helper serves both lists; the sender passed to SendMessage tells the double-click
        /// handler which list was clicked.
        /// </summary>
        private DoubleClickHelper listDoubleClickHelper = new DoubleClickHelper();

        public DualList()
        {
            InitializeComponent();

            MoveRightCommand = new RelayCommand(o => this.OnMoveRight(o));
            MoveAllRightCommand = new RelayCommand(o => this.OnMoveAllRight(o));
            MoveLeftCommand = new RelayCommand(o => this.OnMoveLeft(o));
            MoveAllLeftCommand = new RelayCommand(o => this.OnMoveAllLeft(o));
            ArrowTopCommand = new RelayCommand(o => this.OnArrowTop(o));
            ArrowBottomCommand = new RelayCommand(o => this.OnArrowBottom(o));
            ArrowUpCommand = new RelayCommand(o => this.OnArrowUp(o));
            ArrowDownCommand = new RelayCommand(o => this.OnArrowDowm(o));
				// The copy is deferred through the dispatcher so that item sources set after
				// construction are in place when it runs. Each list is cleared first so the copy
				// replaces its contents, and each element is cast to string, so a non-string item
				// throws.
				this.Dispatcher.BeginInvoke(new Action(() =>
						{
								if (LeftItemsSource != null)
								{
										_LeftItems.Clear();
										foreach (string item in LeftItemsSource)
												_LeftItems.Add(item);
								}
								if (RightItemsSource != null)
								{
										_RightItems.Clear();
										foreach (string item in RightItemsSource)
												_RightItems.Add(item);
								}

						}));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // GetTemplateChild with "as" yields null when a named part is missing or has another
            // type, and later code uses these fields without checking.
            _lbLeft = GetTemplateChild("lbLeft") as ListBox;
            _lbRight = GetTemplateChild("lbRight") as ListBox;

            _lblLeftTitle = GetTemplateChild("lblLeftTitle") as TextBlock;
            _lblRightTitle = GetTemplateChild("lblRightTitle") as TextBlock;
            // Titles assigned before the template existed were held in the backing fields and are
            // pushed to the TextBlocks here.
            if (_leftTitle != null && _lblLeftTitle != null)
                _lblLeftTitle.Text = _leftTitle;
            if (_rightTitle != null && _lblRightTitle != null)
                _lblRightTitle.Text = _rightTitle;

            _btnMoveRight = GetTemplateChild("btnMoveRight") as Button;
            _btnMoveAllRight = GetTemplateChild("btnMoveAllRight") as Button;
            _btnMoveLeft = GetTemplateChild("btnMoveLeft") as Button;
            _btnMoveAllLeft = GetTemplateChild("btnMoveAllLeft") as Button;

            _btnTop = GetTemplateChild("Top") as Button;
            _btnUp = GetTemplateChild("Up") as Button;
            _btnDown = GetTemplateChild("Down") as Button;
            _btnBottom = GetTemplateChild("Bottom") as Button;

            AttachedDoubleClick();

            UpdateMoveButtonStatus();
            // When both lists already have items, the move-left pair is hidden no matter what
            // UpdateMoveButtonStatus decided.
            if (_lbLeft.Items.Count > 0 && _lbRight.Items.Count > 0)
            {
                _btnMoveLeft.Visibility = Visibility.Collapsed;
                _btnMoveAllLeft.Visibility = Visibility.Collapsed;
            }

            UpdateArrowButtonStatus();
        }

        private void AttachedDoubleClick()
        {
            listDoubleClickHelper.OnDoubleClick += new EventHandler<DoubleClickEventArgs>(listDoubleClickHelper_OnDoubleClick);
        }

        void listDoubleClickHelper_OnDoubleClick(object sender, DoubleClickEventArgs e)
        {
            // Direction comes from the clicked list's name: a name containing "lbLeft" moves
            // right, and anything else moves left. RefreshViews does not read the item passed in;
            // it moves the list's current SelectedItems.
            ListBox sourceListBox = sender as ListBox;

            if (sourceListBox != null)
            {
                if (sourceListBox.Name.Contains("lbLeft"))
                    OnMoveRight(e.CurrentFrameworkElement as ListBoxItem);
                else
                    OnMoveLeft(e.CurrentFrameworkElement as ListBoxItem);
            }
        }

        private void ListBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The click usually lands on a visual inside an item, so the enclosing ListBoxItem is
            // looked up. A click outside any item yields null, which SendMessage ignores.
            FrameworkElement source = e.OriginalSource as FrameworkElement;
            listDoubleClickHelper.SendMessage(sender, source.ParentOfType<ListBoxItem>());
        }

        private void OnMoveRight(object param)
        {
            // After the move, emptying either list clears the selection in the other, and the
            // button state is then recomputed.
            RefreshViews(param, MoveAction.MoveRigh);

            if (_lbRight.Items.Count == 0)
            {
                _lbLeft.SelectedIndex = -1;
            }
            if(_lbLeft.Items.Count == 0)
            {
                _lbRight.SelectedIndex = -1;
            }

            UpdateMoveButtonStatus();
        }

        private void OnMoveAllRight(object param)
        {
            // Selects the first right item so the right list keeps a selection after a bulk move.
            RefreshViews(param, MoveAction.MoveAllRight);

            if (_lbRight.Items.Count > 0)
            {
                _lbRight.SelectedIndex = 0;
            }

            UpdateMoveButtonStatus();
        }

        private void OnMoveLeft(object param)
        {
            RefreshViews(param, MoveAction.MoveLeft);

            if (_lbRight.Items.Count == 0)
            {
                _lbLeft.SelectedIndex = -1;
            }
            if (_lbLeft.Items.Count == 0)
            {
                _lbRight.SelectedIndex = -1;
            }

            UpdateMoveButtonStatus();
        }

        private void OnMoveAllLeft(object param)
        {
            // Mirror of OnMoveAllRight: the first left item is selected after a bulk move.
            RefreshViews(param, MoveAction.MoveAllLeft);

            if (_lbLeft.Items.Count > 0)
            {
                _lbLeft.SelectedIndex = 0;
            }

            UpdateMoveButtonStatus();
        }

        private enum MoveAction { MoveRigh, MoveAllRight, MoveLeft, MoveAllLeft };

        private void RefreshViews(object param, MoveAction moveAction)
        {
            // Items are copied into a separate collection before anything moves, because adding
            // and removing strings changes the SelectedItems or Items being read.
            ObservableCollection<object> source = new ObservableCollection<object>();
            //判断要移动的列表
            IEnumerable items = null;
            switch (moveAction)
            {
                case MoveAction.MoveRigh:
                    items = _lbLeft.SelectedItems;
                    break;
                case MoveAction.MoveAllRight:
                    items = _lbLeft.Items;
                    break;
                case MoveAction.MoveLeft:
                    items = _lbRight.SelectedItems;
                    break;
                case MoveAction.MoveAllLeft:
                    items = _lbRight.Items;
                    break;
                default:
                    // None of the four MoveAction values reaches this branch; it guards against
                    // any other value.
                    throw new Exception(Strings.PromptException_InvalidMoveAction);
            }
            IEnumerator ie = items.GetEnumerator();
            while (ie.MoveNext())
            {
                source.Add(ie.Current);
            }
            // The loop runs backwards, so moved items are appended in reverse order. Example:
            // moving a, b, c appends c, b, a to the target list. Remove deletes the first equal
            // string, so with duplicate strings the first match leaves the source list.
            for (int i = source.Count - 1; i >= 0; --i)
            {
                switch (moveAction)
                {
                    case MoveAction.MoveRigh:
                    case MoveAction.MoveAllRight:
                        _RightItems.Add(source[i].ToString());
                        _LeftItems.Remove(source[i].ToString());
                        // Each moved item is scrolled into view in the target list, and the source
                        // list's SelectedIndex is stepped forward once per item.
                        _lbRight.ScrollIntoView(source[i]); //自动下滚
                        _lbRight.UpdateLayout();
                        _lbLeft.SelectedIndex++;
                        break;
                    case MoveAction.MoveLeft:
                    case MoveAction.MoveAllLeft:
                        _LeftItems.Add(source[i].ToString());
                        _RightItems.Remove(source[i].ToString());
                        _lbLeft.ScrollIntoView(source[i]); //自动下滚
                        _lbLeft.UpdateLayout();
                        _lbRight.SelectedIndex++;
                        break;
                    default:
                        throw new Exception(Strings.PromptException_InvalidMoveAction);
                }
            }

            //Bind The ListBox Colletion           
            _lbRight.ItemsSource = _RightItems;
            // Both list boxes are bound to the backing collections on every call, so after any
            // move they show _LeftItems and _RightItems.
            _lbLeft.ItemsSource = _LeftItems;
        }

        private void OnArrowTop(object param)
        {
            // Indexes in _lbRight.Items are used as indexes into _RightItems, which holds only
            // while the right list is bound to _RightItems.
            if (_lbRight != null)
            {
                int itemCounter = 0;
                // Walks top-down and reinserts each selected item at the next free slot from the
                // top, so selected items keep their relative order. Example: [a, b*, c, d*]
                // becomes [b, a, c, d*] and then [b, d, a, c].
                for (int i = 0; i <= _lbRight.Items.Count - 1; i++)
                {
                    ListBoxItem currentItem = (ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i);

                    // Stops at the first item with no generated container, leaving any moves
                    // already made in place.
                    if (currentItem == null)
                        return;

                    if (currentItem.IsSelected)
                    {
                        object source = _lbRight.Items[i];
                        //删这个
                        _RightItems.RemoveAt(i);
                        //插那个
                        _RightItems.Insert(itemCounter, source.ToString());

                        _lbRight.ScrollIntoView(source);
                        // Scrolling and updating layout first ensures a container exists at the
                        // new index before it is cast, selected and focused.
                        _lbRight.UpdateLayout();

                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(itemCounter)).IsSelected = true;
                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(itemCounter)).Focus();
                        itemCounter++;
                    }
                }

                //Bind The ListBox Colletion           
                _lbRight.ItemsSource = _RightItems;
            }
        }

        private void OnArrowBottom(object param)
        {
            if (_lbRight != null)
            {
                int itemCounter = _lbRight.Items.Count - 1;
                // Bottom-up mirror of OnArrowTop. Example: [a*, b, c*, d] becomes [a*, b, d, c]
                // and then [b, d, a, c].
                for (int i = _lbRight.Items.Count - 1; i >= 0; i--)
                {
                    ListBoxItem currentItem = (ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i);

                    if (currentItem == null)
                        return;

                    if (currentItem.IsSelected)
                    {
                        object source = _lbRight.Items[i];
                        //删这个
                        _RightItems.RemoveAt(i);
                        //插那个
                        _RightItems.Insert(itemCounter, source.ToString());

                        _lbRight.ScrollIntoView(source);
                        _lbRight.UpdateLayout();

                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(itemCounter)).IsSelected = true;
                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(itemCounter)).Focus();
                        itemCounter--;
                    }
                }

                //Bind The ListBox Colletion           
                _lbRight.ItemsSource = _RightItems;
            }
        }

        private void OnArrowUp(object param)
        {
            if (_lbRight != null)
            {
                for (int i = 0; i <= _lbRight.Items.Count - 1; i++)
                {
                    ListBoxItem currentItem = (ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i);
                    if (currentItem == null)
                        return;

                    // An item moves up one place unless it is first or the item above is also
                    // selected, so a selected block already at the top stays put. Example: [a, b*,
                    // c*] becomes [b, a, c*] and then [b, c, a].
                    if (currentItem.IsSelected && i > 0 && !((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i - 1)).IsSelected)
                    {
                        object source = _lbRight.Items[i];
                        _RightItems.RemoveAt(i);
                        _RightItems.Insert(i - 1, source.ToString());

                        _lbRight.ScrollIntoView(source);
                        _lbRight.UpdateLayout();

                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i - 1)).IsSelected = true;
                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i - 1)).Focus();
                    }
                }

                //Bind The ListBox Colletion           
                _lbRight.ItemsSource = _RightItems;
            }
        }

        private void OnArrowDowm(object param)
        {
            if (_lbRight != null)
            {
                // Walks bottom-up so that a selected block moves down one step together; an item
                // stays put if it is last or the item below it is selected.
                for (int i = _lbRight.Items.Count - 1; i >= 0; i--)
                {
                    ListBoxItem currentItem = (ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i);
                    if (currentItem == null)
                        return;

                    if (currentItem.IsSelected && i < _lbRight.Items.Count - 1 && !((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i + 1)).IsSelected)
                    {
                        object source = _lbRight.Items[i];
                        _RightItems.RemoveAt(i);
                        _RightItems.Insert(i + 1, source.ToString());

                        _lbRight.ScrollIntoView(source);
                        _lbRight.UpdateLayout();

                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i + 1)).IsSelected = true;
                        ((ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(i + 1)).Focus();
                    }
                }

                //Bind The ListBox Colletion           
                _lbRight.ItemsSource = _RightItems;
            }
        }

        /// <summary>
        /// Focus on the left list means its selection can be moved right.
        /// </summary>
        private void lbLeft_GotFocus(object sender, RoutedEventArgs e)
        {
            _canMoveLeft = false;
            _canMoveRight = true;
            UpdateMoveButtonStatus();
        }

        private void lbRight_GotFocus(object sender, RoutedEventArgs e)
        {
            _canMoveRight = false;
            _canMoveLeft = true;
            UpdateMoveButtonStatus();
            // Arrow buttons act only on the right list, so they are refreshed when that list gets
            // focus.
            UpdateArrowButtonStatus();
        }

        private void UpdateMoveButtonStatus()
        {
            // Enabling starts from the focus flags; the two checks after that override them when
            // one list is empty and the other has a selection.
            _btnMoveRight.IsEnabled = false;
            _btnMoveLeft.IsEnabled = false;

            if (_canMoveLeft)
                _btnMoveLeft.IsEnabled = true;
            else if (_canMoveRight)
                _btnMoveRight.IsEnabled = true;

            if (_lbLeft.Items.Count == 0 && _lbRight.SelectedIndex != -1)
            {
                _btnMoveLeft.IsEnabled = true;
            }
            else if (_lbRight.Items.Count == 0 && _lbLeft.SelectedIndex != -1)
            {
                _btnMoveRight.IsEnabled = true;
            }

            // Visibility is reset and then at most one pair is hidden. Example: the left list has
            // 3 items and focus is on it, so the move-left pair is hidden. An empty right list
            // also hides that pair. The MoveAll buttons' IsEnabled is never changed here.
            _btnMoveRight.Visibility = Visibility.Visible;
            _btnMoveAllRight.Visibility = Visibility.Visible;
            _btnMoveLeft.Visibility = Visibility.Visible;
            _btnMoveAllLeft.Visibility = Visibility.Visible;

            if ((_lbLeft.Items.Count > 0 && _canMoveRight) || _lbRight.Items.Count == 0)
            {
                _btnMoveLeft.Visibility = Visibility.Collapsed;
                _btnMoveAllLeft.Visibility = Visibility.Collapsed;
            }
            else if ((_lbRight.Items.Count > 0 && _canMoveLeft) || _lbLeft.Items.Count == 0)
            {
                _btnMoveRight.Visibility = Visibility.Collapsed;
                _btnMoveAllRight.Visibility = Visibility.Collapsed;
            }
        }

        private void UpdateArrowButtonStatus()
        {
            // An empty right list disables all four buttons. Otherwise Top and Up are disabled
            // when the first item is selected or has no container, and Down and Bottom likewise
            // for the last item. Example: with [a*, b, c], only Down and Bottom stay enabled.
            _btnTop.IsEnabled = true;
            _btnUp.IsEnabled = true;
            _btnDown.IsEnabled = true;
            _btnBottom.IsEnabled = true;

            if (_lbRight.Items.Count == 0)
            {
                _btnTop.IsEnabled = false;
                _btnUp.IsEnabled = false;
                _btnDown.IsEnabled = false;
                _btnBottom.IsEnabled = false;
            }
            else
            {
                ListBoxItem first = (ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(0);
                ListBoxItem last = (ListBoxItem)_lbRight.ItemContainerGenerator.ContainerFromIndex(_lbRight.Items.Count - 1);

                #region set the status of "Top & Up"            
                if (first == null)
                {
                    _btnTop.IsEnabled = false;
                    _btnUp.IsEnabled = false;
                }
                else
                {
                    _btnTop.IsEnabled = !first.IsSelected;
                    _btnUp.IsEnabled = !first.IsSelected;
                }
                #endregion         
                #region set the status of "Bottom & Down"                
                if (last == null)
                {
                    _btnDown.IsEnabled = false;
                    _btnBottom.IsEnabled = false;
                }
                else
                {
                    _btnDown.IsEnabled = !last.IsSelected;
                    _btnBottom.IsEnabled = !last.IsSelected;
                }
                #endregion            
            }
        }
    }
}
