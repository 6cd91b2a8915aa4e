/*
 * Editable list of strings shown as rows in alternating colours, with Up, Down, Add and Remove
 * buttons taken from the template. The strings live in DataSource. Each button action changes
 * DataSource, rebuilds ItemsSource as a fresh collection of TextItem wrappers, and then restores
 * the selection by index. Text typed into a row's BirdTextBox is written back into both
 * collections through TextChanged handlers that are attached while the box has focus. ErrorMessage
 * is split into a control-level error and one item error; while an item error exists, selection is
 * pinned to that row and Up, Down and Add do nothing. UpdateButtonsStatus runs after each change
 * and enables the buttons from the selection and MaximumValueCount.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GARRETRA.BI.Prompts.Controls {
    public class BirdList : ListBox {
        // color

        private static readonly DependencyProperty OddColorProperty =
            DependencyProperty.Register("OddColor",
                typeof (SolidColorBrush), typeof (BirdList),
                new PropertyMetadata(OnAltColorChanged));

        /// <summary>
        /// Both colour properties share one change callback, so changing either one repaints every
        /// realized row.
        /// </summary>
        private static readonly DependencyProperty EvenColorProperty =
            DependencyProperty.Register("EvenColor",
                typeof (SolidColorBrush), typeof (BirdList),
                new PropertyMetadata(OnAltColorChanged));

        public SolidColorBrush OddColor {
            get { return (SolidColorBrush) GetValue(OddColorProperty); }
            set { SetValue(OddColorProperty, value); }
        }

        public SolidColorBrush EvenColor {
            get { return (SolidColorBrush) GetValue(EvenColorProperty); }
            set { SetValue(EvenColorProperty, value); }
        }

        /// <summary>
        /// Repaints only rows whose container already exists: ContainerFromItem returns null for
        /// the others, and those are coloured by PrepareContainerForItemOverride when they are
        /// generated. Row index 0 takes OddColor, so rows 0, 1 and 2 get Odd, Even and Odd.
        /// </summary>
        protected static void OnAltColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var me = d as BirdList;
            foreach (object obj in me.Items) {
                var box = me.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;
                if (box != null) {
                    int index = me.ItemContainerGenerator.IndexFromContainer(box);
                    box.Background = index%2 == 0 ? me.OddColor : me.EvenColor;
                }
            }
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
            base.PrepareContainerForItemOverride(element, item);
            if (element is ListBoxItem) {
                var index = ItemContainerGenerator.IndexFromContainer(element);
                (element as ListBoxItem).Background = index%2 == 0 ? OddColor : EvenColor;
            }
            // Recolours all realized rows, because inserting or removing an item shifts the
            // indexes of later rows and would otherwise leave two neighbouring rows the same
            // colour.
            OnAltColorChanged(this, new DependencyPropertyChangedEventArgs());
        }

        // end of color

        // datasource

        public ObservableCollection<string> DataSource {
            get { return (ObservableCollection<string>) GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        /// <summary>
        /// This default collection is replaced by a separate collection for each BirdList in its
        /// constructor.
        /// </summary>
        private static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof (ObservableCollection<string>), typeof (BirdList),
                new PropertyMetadata(new ObservableCollection<string>(), OnDataSourceChanged));

        /// <summary>
        /// Builds ItemsSource only when none exists yet. A later replacement of DataSource, such as
        /// the copy made by ResetDataSource, therefore leaves the displayed TextItem rows in place
        /// and only refreshes the buttons. The button handlers call DataSourceToItemsSource
        /// themselves.
        /// </summary>
        private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var list = d as BirdList;
            try {
                if (list.ItemsSource == null)
                    list.DataSourceToItemsSource();
            } catch {
            }

            list.UpdateButtonsStatus();
        }

        // end of datasource

        // error's

        public IList<string> ErrorMessage {
            get { return (IList<string>) GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }

        private static readonly DependencyProperty ErrorMessageProperty =
            DependencyProperty.Register("ErrorMessage", typeof(IList<string>), typeof(BirdList),
                                        new PropertyMetadata(null, OnErrorMessageChanged));

        /// <summary>
        /// Reads ErrorMessage by position: entry 0 is the control-level error, and entry n (n &gt;=
        /// 1) is the error for item n - 1. Only the first non-empty entry counts. Example: {"", "",
        /// "Too long"} gives _errorItemIndex 1 and _itemError "Too long". A null list, or one whose
        /// entries are all empty, leaves all three fields cleared.
        /// </summary>
        private static void OnErrorMessageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var me = d as BirdList;

            try {
                // The fields are reset before the scan so that a shorter or emptier list leaves no
                // stale error behind.
                me._controlError = string.Empty;
                me._errorItemIndex = -1;
                me._itemError = string.Empty;
                int index = 0;
                foreach (string error in me.ErrorMessage ?? new List<string>()) {
                    if (!string.IsNullOrEmpty(error)) {
                        if (index == 0) {
                            me._controlError = error;
                        } else {
                            me._errorItemIndex = index - 1;
                            me._itemError = error;
                        }
                        // Stops at the first error found, so any later non-empty entries are
                        // ignored.
                        return;
                    }
                    index++;
                }
                me._controlError = string.Empty;
                me._errorItemIndex = -1;
                me._itemError = string.Empty;
            } catch {
            }
        }

        // end of error's

        // maximumvaluecount

        public int MaximumValueCount {
            get { return (int) GetValue(MaximumValueCountProperty); }
            set { SetValue(MaximumValueCountProperty, value); }
        }

        /// <summary>
        /// The default of -1 means no limit; UpdateButtonsStatus skips its limit checks for any
        /// negative value.
        /// </summary>
        private static readonly DependencyProperty MaximumValueCountProperty =
            DependencyProperty.Register("MaximumValueCount", typeof (int), typeof (BirdList),
                new PropertyMetadata(-1, OnMaximumValueCountChanged));

        private static void OnMaximumValueCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var list = d as BirdList;
            list.UpdateButtonsStatus();
        }

        // end of maximumvaluecount

        // errors

        private int _errorItemIndex = -1;
        /// <summary>
        /// Only OnErrorMessageChanged and OnRemoveButtonClick write these fields. A value of -1 in
        /// _errorItemIndex means there is no item error.
        /// </summary>
        private string _controlError = string.Empty;
        private string _itemError = string.Empty;

        // end of errors

        // buttons

        private Button btnUp = new Button();
        /// <summary>
        /// Plain button instances let UpdateButtonsStatus run before a template is applied;
        /// OnApplyTemplate replaces them with the template's parts.
        /// </summary>
        private Button btnDown = new Button();
        private Button btnAdd = new Button();
        private Button btnRemove = new Button();

        // end of buttons

        // events

        public BirdList() {
            DefaultStyleKey = typeof (BirdList);
            // Setting DataSource runs OnDataSourceChanged, which builds an ItemsSource from the
            // empty collection because ItemsSource is still null at this point.
            SetValue(DataSourceProperty, new ObservableCollection<string>());
            // Clears that ItemsSource again, so the next DataSource assignment also rebuilds the
            // rows through OnDataSourceChanged.
            ItemsSource = null;
            // In the designer, no focus or selection handlers are attached.
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            GotFocus += OnElementGotFocus;
            LostFocus += OnElementLostFocus;
            SelectionChanged += BirdList_SelectionChanged;
        }

        /// <summary>
        /// The template must supply Button parts named Up, Down, Add and Remove; outside design
        /// mode their Click events are wired here.
        /// </summary>
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();

            // buttons

            btnUp = GetTemplateChild("Up") as Button;
            btnDown = GetTemplateChild("Down") as Button;
            btnAdd = GetTemplateChild("Add") as Button;
            btnRemove = GetTemplateChild("Remove") as Button;

            if (DesignerProperties.GetIsInDesignMode(this)) return;
            // end of buttons

            btnUp.Click += OnUpButtonClick;
            btnDown.Click += OnDownButtonClick;
            btnAdd.Click += OnAddButtonClick;
            btnRemove.Click += OnRemoveButtonClick;
        }

        /// <summary>
        /// Records that UpdateButtonsStatus disabled the whole control for exceeding
        /// MaximumValueCount, so the method re-enables the control only when it disabled it itself.
        /// </summary>
        private bool _disabledByLimit;

        /// <summary>
        /// With MaximumValueCount 3: 4 items disable every button and the whole control, 3 items
        /// disable only Add, and 2 items enable Add. Remove needs a selection, Down needs a
        /// selected row above the last, and Up needs a selected row below the first. For example, 3
        /// items with row 2 selected enable Remove and Up but not Down.
        /// </summary>
        public void UpdateButtonsStatus() {
            btnAdd.IsEnabled = true;
            if (_disabledByLimit) {
                _disabledByLimit = false;
                IsEnabled = true;
            }
            if (MaximumValueCount >= 0) {
                if (DataSource.Count > MaximumValueCount) {
                    btnAdd.IsEnabled = btnRemove.IsEnabled = btnDown.IsEnabled = btnUp.IsEnabled = false;
                    IsEnabled = false;
                    _disabledByLimit = true;
                    return;
                } else if (DataSource.Count == MaximumValueCount) {
                    btnAdd.IsEnabled = false;
                }
            }
            btnAdd.IsEnabled = MaximumValueCount < 0 || DataSource.Count < MaximumValueCount;
            btnRemove.IsEnabled = DataSource.Count > 0 && !(SelectedIndex < 0);
            btnDown.IsEnabled = SelectedIndex >= 0 && SelectedIndex < DataSource.Count - 1;
            btnUp.IsEnabled = SelectedIndex > 0;
        }

        /// <summary>
        /// Swaps the selected string with the one above it and rebuilds ItemsSource. The new
        /// collection drops the selection, so the target index is kept in range and selected again.
        /// Does nothing while an item error is pending.
        /// </summary>
        private void OnUpButtonClick(object o, System.EventArgs e) {
            if (_errorItemIndex == -1) {
                int range;
                if (SelectedIndex > 0) {
                    string stmp = DataSource[SelectedIndex];
                    DataSource[SelectedIndex] = DataSource[SelectedIndex - 1];
                    DataSource[SelectedIndex - 1] = stmp;
                    range = SelectedIndex - 1;
                    DataSourceToItemsSource();
                    SelectedIndex = range;
                }
            }
            UpdateButtonsStatus();
        }

        /// <summary>
        /// Mirror of OnUpButtonClick, swapping with the next row; the last row and an empty
        /// selection are skipped.
        /// </summary>
        private void OnDownButtonClick(object o, System.EventArgs e) {
            if (_errorItemIndex == -1) {
                int range;
                if (SelectedIndex != -1 && SelectedIndex < DataSource.Count - 1) {
                    string stmp = DataSource[SelectedIndex];
                    DataSource[SelectedIndex] = DataSource[SelectedIndex + 1];
                    DataSource[SelectedIndex + 1] = stmp;
                    range = SelectedIndex + 1;
                    DataSourceToItemsSource();
                    SelectedIndex = range;
                }
            }
            UpdateButtonsStatus();
        }

        /// <summary>
        /// Appends an empty string and selects the new last row; it is blocked while an item error
        /// exists.
        /// </summary>
        private void OnAddButtonClick(object o, System.EventArgs e) {
            if (_errorItemIndex == -1) {
                DataSource.Add(string.Empty);
                DataSourceToItemsSource();
                SelectedIndex = DataSource.Count - 1;
            }
            UpdateButtonsStatus();
        }

        /// <summary>
        /// Unlike the other buttons, it runs while an item error exists and clears that error
        /// locally; ErrorMessage keeps its value.
        /// </summary>
        private void OnRemoveButtonClick(object o, System.EventArgs e) {
            if (SelectedIndex == -1) return;

            _errorItemIndex = -1;
            _itemError = string.Empty;

            DataSource.RemoveAt(SelectedIndex);
            DataSourceToItemsSource();
            UpdateButtonsStatus();
        }

        public bool ItemHasError;

        // select the list item which has error
        // and show the error if the list item is selected
        private void BirdList_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Setting SelectedIndex re-enters this handler, and on that second pass the indexes
            // match, so ShowError runs. Example: with an error on row 1, clicking row 3 snaps the
            // selection back to row 1 and shows its error.
            if (_errorItemIndex != -1) {
                if (SelectedIndex != _errorItemIndex) {
                    SelectedIndex = _errorItemIndex;
                } else {
                    ShowError();
                }
            } else {
                ClearError();
            }
            UpdateButtonsStatus();
        }

        private void ShowError() {
            if (_errorItemIndex != -1) {
                var error = FindErrorContainer();
                if (error != null) {
                    // Puts the item error in slot 1 with an empty slot 0, the same positional
                    // layout this control reads from its own ErrorMessage.
                    error.ErrorMessage = new List<string> {
                                                              string.Empty,_itemError
                                                          };
                    error.ShowError();
                }
            }
        }

        private void ClearError() {
            var error = FindErrorContainer();
            if (error != null) {
                error.ErrorMessage = null;
            }
        }

        private BirdTextBox FindErrorContainer() {
            try {
                // Only the container of the selected row is searched.
                var listItem = (ListBoxItem)(ItemContainerGenerator.ContainerFromIndex(SelectedIndex));
                if (listItem != null && listItem.IsSelected) {
                    // Lays out the item first so that its template's BirdTextBox is in the visual
                    // tree before the search.
                    listItem.UpdateLayout();
                    var birdTextBox = this.FindChild<BirdTextBox>(listItem);
                    if (birdTextBox != null) {
                        return birdTextBox;
                    }
                }
                return null;
            } catch {
                return null;
            }
        }

        private void OnElementGotFocus(object sender, RoutedEventArgs e) {
            if (e.OriginalSource is BirdTextBox) {
                var box = e.OriginalSource as BirdTextBox;
                // Detaching before attaching keeps a single subscription even when the same box
                // receives focus again.
                box.TextChanged -= b_TextChanged;
                box.TextChanged += b_TextChanged;
            }
        }

        /// <summary>
        /// Detaches the edit handler, then, when focus leaves a row or its text box, shows or
        /// clears the item error for the selected row.
        /// </summary>
        private void OnElementLostFocus(object sender, RoutedEventArgs e) {
            var box = e.OriginalSource as BirdTextBox;
            if (box != null)
                box.TextChanged -= new TextChangedEventHandler(b_TextChanged);


            if (e.OriginalSource is BirdTextBox ||e.OriginalSource is ListBoxItem) {
                if (_errorItemIndex != -1) {
                    ShowError();
                }
                else {
                    ClearError();
                }
            }
        }

        private void b_TextChanged(object sender, System.EventArgs e) {
            try {
                // Writes the edit into both DataSource and the displayed item at the row holding
                // the edited text box, then replaces DataSource with a copy so the change is raised
                // as a property change.
                DependencyObject row = sender as DependencyObject;
                // The edited text box sits inside the item template, so the loop climbs up to its
                // ListBoxItem to find the row.
                while (row != null && !(row is ListBoxItem))
                    row = VisualTreeHelper.GetParent(row);
                // This row index matches the DataSource index because DataSourceToItemsSource
                // builds one TextItem per string, in the same order.
                int index = ItemContainerGenerator.IndexFromContainer(row);
                DataSource[index] = (sender as BirdTextBox).Text;
                (ItemsSource as ObservableCollection<TextItem>)[index].Value = (sender as BirdTextBox).Text;
                ResetDataSource();
            } catch {
            }
        }

        /// <summary>
        /// A new collection on each call makes every container regenerate, which resets the
        /// selection and recolours the rows through PrepareContainerForItemOverride.
        /// </summary>
        private void DataSourceToItemsSource() {
            var coll = new ObservableCollection<TextItem>();

            foreach (var item in DataSource) {
                coll.Add(new TextItem {
                                          Value = item
                                      });
            }

            ItemsSource = coll;
        }

        /// <summary>
        /// Assigns a copy rather than the same instance so that the DataSource property registers a
        /// change and bindings receive the new values.
        /// </summary>
        private void ResetDataSource() {
            var datasource = new ObservableCollection<string>();
            foreach (string data in DataSource) {
                datasource.Add(data);
            }
            DataSource = datasource;
        }

        /// <summary>
        /// Depth-first search: each child's subtree is fully explored before its next sibling, and
        /// the first T found is returned. A null parent or no match yields null.
        /// </summary>
        protected T FindChild<T>(DependencyObject parent) where T : DependencyObject {
            if (parent == null)
                return null;

            T result = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++) {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                var t = child as T;
                if (t == null) {
                    result = FindChild<T>(child);
                    if (result != null)
                        break;
                }
                 else {
                     result = (T) child;
                     break;
                 }
            }
            return result;
        }
    }
}
