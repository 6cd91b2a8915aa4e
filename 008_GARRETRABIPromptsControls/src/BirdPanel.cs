/*
 * Lays out children in a grid of equal cells, filling across rows or down columns. MeasureOverride
 * first derives ComputedRows and ComputedColumns from RowCount, ColumnCount and the number of
 * visible children, and ArrangeOverride reuses those counts, so arranging depends on an earlier
 * measure pass. The integer properties reject negative values by restoring the old value. In
 * row-first mode, FirstColumnBlankCount leaves that many empty cells at the start of the first
 * row.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace GARRETRA.BI.Prompts.Controls {
    public class BirdPanel : Panel {
        /// <summary>
        /// A value of zero for RowCount or ColumnCount means that dimension is derived from the
        /// child count.
        /// </summary>
        private static readonly
            DependencyProperty RowCountProperty = DependencyProperty.Register("RowCount",
                typeof (int),
                typeof (BirdPanel),
                new PropertyMetadata(0, OnIntegerDependencyPropertyChanged));


        private static readonly
            DependencyProperty ColumnCountProperty = DependencyProperty.Register("ColumnCount",
                typeof (int),
                typeof (BirdPanel),
                new PropertyMetadata(0, OnIntegerDependencyPropertyChanged));


        /// <summary>
        /// RowFirst and ColumnFirst have no change callback; ArrangeOverride resolves the case
        /// where both hold the same value.
        /// </summary>
        private static readonly
            DependencyProperty RowFirstProperty = DependencyProperty.Register("RowFirst",
                typeof (bool),
                typeof (BirdPanel),
                new PropertyMetadata(false, null));


        private static readonly
            DependencyProperty ColumnFirstProperty = DependencyProperty.Register("ColumnFirst",
                typeof (bool),
                typeof (BirdPanel),
                new PropertyMetadata(false, null));


        private static readonly
            DependencyProperty FirstColumnBlankCountProperty = DependencyProperty.Register("FirstColumnBlankCount",
                typeof (int),
                typeof (BirdPanel),
                new PropertyMetadata(0, OnIntegerDependencyPropertyChanged));

        private int ComputedRows { get; set; } // only valid after a measurement pass

        private int ComputedColumns { get; set; } // only valid after a measurement pass

        public int RowCount {
            get { return (int)GetValue(RowCountProperty); }
            set { SetValue(RowCountProperty, value); }
        }

        public int ColumnCount {
            get { return (int)GetValue(ColumnCountProperty); }
            set { SetValue(ColumnCountProperty, value); }
        }

        public bool RowFirst {
            get { return (bool)GetValue(RowFirstProperty); }
            set { SetValue(RowFirstProperty, value); }
        }

        public bool ColumnFirst {
            get { return (bool)GetValue(ColumnFirstProperty); }
            set { SetValue(ColumnFirstProperty, value); }
        }

        public int FirstColumnBlankCount {
            get { return (int)GetValue(FirstColumnBlankCountProperty); }
            set { SetValue(FirstColumnBlankCountProperty, value); }
        }

        /// <summary>
        /// Writing the old value back re-enters this callback with a valid value, which then
        /// returns without further change; setting -3 therefore leaves the previous setting in
        /// place.
        /// </summary>
        private static void OnIntegerDependencyPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
            if (!(e.NewValue is int) || (int)e.NewValue < 0)              // silently set values to what they currently are
                o.SetValue(e.Property, e.OldValue);

        }

        /// <summary>
        /// Measures each child against one cell, and the panel requests its largest child's width
        /// and height times the computed counts. Example: 3 columns in 300 pixels give 100-wide
        /// cells; if the widest child wants 80, the panel requests 240 wide.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize) {
            UpdateComputedValues();
            Size size = new Size(availableSize.Width / ComputedColumns, availableSize.Height / ComputedRows);                       // cell is generally 1/n of the size available
            double maxWidth = 0, maxHeight = 0;
            for (int i = 0, count = Children.Count; i < count; i++) {
                UIElement uiElement = Children[i];
                uiElement.Measure(size);
                Size desiredSize = uiElement.DesiredSize;
                if (maxWidth < desiredSize.Width) maxWidth = desiredSize.Width;
                if (maxHeight < desiredSize.Height) maxHeight = desiredSize.Height;
            }
            return new Size(maxWidth * ComputedColumns, maxHeight * ComputedRows);        // i.e. width is determined by Columns

        }

        protected override Size ArrangeOverride(Size arrangeSize) {
            // Silly to specify RowFirst==ColumnFirst so reset to default of RowFirst == True
            if (RowFirst == ColumnFirst) {
                RowFirst = true;
                ColumnFirst = false;
            }
            
            // Uses the counts computed in the last measure pass.
            Rect rect = new Rect(0, 0, arrangeSize.Width / ComputedColumns, arrangeSize.Height / ComputedRows);           // cell is generally 1/n of the size available
            double iHorzSize, maxWidth, iVertSize, maxHeight;
            if (RowFirst) {
                iHorzSize = rect.Width;
                maxWidth = arrangeSize.Width - 1;

                // Add-in any blank spaces due to having additional fixed headings which are LOwer-left of the matrix blank headings
                rect.X += rect.Width * FirstColumnBlankCount;
                foreach (UIElement uiElement in Children) {
                    uiElement.Arrange(rect);
                    // Collapsed children are still arranged at the current cell but do not advance
                    // the position, so they take no slot.
                    if (uiElement.Visibility == Visibility.Collapsed) continue;
                    rect.X += iHorzSize;
                    // Wraps once X reaches the width minus one. Example: width 300, 3 columns,
                    // blank count 1: children go to x=100 and x=200, then x reaches 300 and the
                    // next child starts the second row at x=0.
                    if (rect.X < maxWidth) continue;
                    rect.Y += rect.Height;
                    rect.X = 0;
                }
            } else {
                // Column-first mode fills downward and moves right when Y reaches the height minus
                // one; FirstColumnBlankCount is not applied in this mode.
                iVertSize = rect.Height;
                maxHeight = arrangeSize.Height - 1;
                rect.Y += 0;
                foreach (UIElement uiElement in Children) {
                    uiElement.Arrange(rect);
                    if (uiElement.Visibility == Visibility.Collapsed) continue;
                    rect.Y += iVertSize;
                    if (rect.Y < maxHeight) continue;
                    rect.X += rect.Width;
                    rect.Y = 0;
                }
            }
            return arrangeSize;
        }

        private void UpdateComputedValues() {
            ComputedColumns = ColumnCount;
            ComputedRows = RowCount;
            // A blank count that fills the whole first row of a given column count is reset to 0 so
            // at least one item fits on that row.
            if (ComputedColumns > 0 && FirstColumnBlankCount >= ComputedColumns) FirstColumnBlankCount = 0;

            // Only visible children count when a dimension has to be derived. Zero visible
            // children is treated as one, so the counts never become zero divisors.
            if (ComputedRows == 0 || ComputedColumns == 0) {
                int nvis = 0;
                for (int i = 0, count = Children.Count; i < count; i++) {
                    UIElement uiElement = Children[i];
                    if (uiElement.Visibility == Visibility.Collapsed) continue;
                    nvis++;
                }
                if (nvis == 0)
                    nvis = 1;
                if (ComputedRows == 0) {
                    if (ComputedColumns > 0) {
                        // Example: 7 visible children, 1 blank cell and 3 columns give (7 + 1 + 2)
                        // / 3 = 3 rows.
                        ComputedRows = (nvis + FirstColumnBlankCount + (ComputedColumns - 1)) / ComputedColumns;                   // divide by number of columns rounding up
                    }
                    else {
                        // Example: 10 visible children give a square root of 3, and 9 < 10, so the
                        // grid becomes 4 by 4.
                        ComputedRows = (int)Math.Sqrt(nvis);                                                                // best squariod
                        if (ComputedRows * ComputedRows < nvis)
                            ComputedRows += 1;
                        ComputedColumns = ComputedRows;
                    }
                }
                else {
                    if (ComputedColumns == 0) {
                        // Example: 7 visible children in 2 rows give (7 + 1) / 2 = 4 columns;
                        // blank cells are not counted in this case.
                        ComputedColumns = (nvis + (ComputedRows - 1)) / ComputedRows;                                         // divide by number of rows rounding up
                    }
                }
            }
        }
    }
}
