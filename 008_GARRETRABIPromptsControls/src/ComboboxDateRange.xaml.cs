/*
 * Pairs a combo box of range types with From and To date pickers. DateType selects which list of
 * range types the combo offers. Choosing a named range fills both pickers with that range's
 * default pair of texts from GetDefaultDateViaRangeType, and choosing Custom clears them. When a
 * picker's selection changes to text that matches no default pair, the combo switches back to
 * Custom. The template must provide the parts customComboBox, txtFrom and txtTo.
 */
using System;  
using System.Collections.Generic;  
using System.Linq;  
using System.Windows;
using System.Windows.Controls;
 
namespace GARRETRA.BI.Prompts.Controls {
    public partial class ComboboxDateRange : Control {
        #region Private Fields

        /// <summary>
        /// Each list ends with Custom, and every other entry across these lists has a matching key
        /// in GetDefaultDateViaRangeType.
        /// </summary>
        private static readonly List<string> RangeDayTypes = new List<string> {
            Strings.RangeType_MonthToDate, 
            Strings.RangeType_YearToDate,
            Strings.RangeType_PreviousNDays,
            Strings.RangeType_NextNDays,
            Strings.RangeType_Custom
        };

        private static readonly List<string> RangeWeekTypes = new List<string> {
            Strings.RangeType_PreviousNWeeks,
            Strings.RangeType_NextNWeeks,
            Strings.RangeType_Custom
        };

        private static readonly List<string> RangeMonthTypes = new List<string> {
            Strings.RangeType_PreviousNMonths,
            Strings.RangeType_NextNMonths,
            Strings.RangeType_Custom
        };

        private static readonly List<string> RangeQuarterTypes = new List<string> {
            Strings.RangeType_PreviousNQuarters,
            Strings.RangeType_NextNQuarters,
            Strings.RangeType_Custom
        };

        private static readonly List<string> RangeYearTypes = new List<string> {
            Strings.RangeType_PreviousNYears,
            Strings.RangeType_NextNYears,
            Strings.RangeType_Custom
        };

        /// <summary>
        /// Keyed by DateTypes. OnApplyTemplate parses the DateType string into this key, so
        /// DateType must be a DateTypes name that appears here.
        /// </summary>
        private static readonly Dictionary<DateTypes, List<string>> RangeTypesDic = new Dictionary<DateTypes, List<string>>{
            {DateTypes.Day, RangeDayTypes},
            {DateTypes.Week, RangeWeekTypes},
            {DateTypes.Month, RangeMonthTypes},
            {DateTypes.Quarter, RangeQuarterTypes},
            {DateTypes.Year, RangeYearTypes}
        };

        /// <summary>
        /// There is no change callback: the range list is chosen once in OnApplyTemplate, so later
        /// DateType changes do not refresh it.
        /// </summary>
        private static readonly DependencyProperty DateTypeProperty=DependencyProperty.Register(
            "DateType", typeof (string), typeof (ComboboxDateRange),
            new PropertyMetadata(Enum.GetName(typeof (DateTypes), DateTypes.Day)));

        /// <summary>
        /// These instances are replaced by the template's parts in OnApplyTemplate.
        /// </summary>
        private CustomComboBox _customComboBox = new CustomComboBox();
        private ComboboxDatepicker _tbFrom = new ComboboxDatepicker();
        private ComboboxDatepicker _tbTo = new ComboboxDatepicker();
        #endregion Private Fields
        #region Constructors

        public ComboboxDateRange() {
            InitializeComponent();
        }

        #endregion Constructors

        #region Public Properties

        public string DateType {
            get { return (string)GetValue(DateTypeProperty); }
            set { SetValue(DateTypeProperty, value); }
        }


        #endregion Public Properties
        #region Public Methods

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            _customComboBox = GetTemplateChild("customComboBox") as CustomComboBox;
            _tbFrom = GetTemplateChild("txtFrom") as ComboboxDatepicker;
            _tbTo = GetTemplateChild("txtTo") as ComboboxDatepicker;
            // Fills the combo with the range types for the current DateType, which defaults to
            // Day.
            _customComboBox.ItemsSource = RangeTypesDic[(DateTypes)Enum.Parse(typeof(DateTypes), DateType)];
            _customComboBox.SelectionChanged += customComboBox_SelectionChanged;
            _tbFrom.SelectionChanged += OnSelectionChangedEventHandler;
            _tbTo.SelectionChanged += OnSelectionChangedEventHandler;
        }

        /// <summary>
        /// Collects every From and To default across all range types, not only those for the
        /// current DateType. A picker text outside that set switches the combo to Custom. Example:
        /// a From text of NWeeksAgo keeps the current range type, while any other text does not.
        /// </summary>
        private void OnSelectionChangedEventHandler(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            var comboboxDatepicker = sender as ComboboxDatepicker;
            if (comboboxDatepicker != null) {
                IList<string> list=new List<string>();
                var defaultValues =
                    GetDefaultDateViaRangeType().Values.ToList();
                foreach (var listItem in defaultValues) {
                    list.Add(listItem[0]);
                    list.Add(listItem[1]);
                }
                if (!list.Contains(comboboxDatepicker.Text)) {
                    _customComboBox.Text = Strings.RangeType_Custom;
                }
            }
        }

        #endregion Public Methods

        #region Private Methods

        //update the ComboboxDatepicker's Text properties.
        void customComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Custom clears both pickers. Any other range type fills From with slot 0 and To with
            // slot 1 of its default pair.
            var value = _customComboBox.SelectedValue.ToString();
            if (value == Strings.RangeType_Custom) {
                _tbFrom.Text = string.Empty;
                _tbTo.Text = string.Empty;
                _tbFrom.UpdateDateNumberControl(true);
                _tbTo.UpdateDateNumberControl(true);
                return;
            }
            _tbFrom.Text = GetDefaultDateViaRangeType()[value][0];
            _tbTo.Text = GetDefaultDateViaRangeType()[value][1];
        }


        /// <summary>
        /// Builds a fresh map on each call; in each pair, slot 0 is the From text and slot 1 the To
        /// text. Custom has no entry, which is why the selection handler returns before doing the
        /// lookup.
        /// </summary>
        private IDictionary<string, IList<string>> GetDefaultDateViaRangeType() {
            Dictionary<string, IList<string>> rangeTypeToDefaultDate = new Dictionary<string, IList<string>>();
            rangeTypeToDefaultDate.Add(Strings.RangeType_PreviousNWeeks, new List<string> { Strings.NWeeksAgo, Strings.CurrentWeek });
            rangeTypeToDefaultDate.Add(Strings.RangeType_NextNWeeks, new List<string> { Strings.CurrentWeek, Strings.NWeeksFromNow });

            rangeTypeToDefaultDate.Add(Strings.RangeType_PreviousNMonths, new List<string> { Strings.NMonthsAgo, Strings.CurrentMonth });
            rangeTypeToDefaultDate.Add(Strings.RangeType_NextNMonths, new List<string> { Strings.CurrentMonth, Strings.NMonthsFromNow });

            rangeTypeToDefaultDate.Add(Strings.RangeType_PreviousNQuarters, new List<string> { Strings.NQuartersAgo, Strings.CurrentQuarter });
            rangeTypeToDefaultDate.Add(Strings.RangeType_NextNQuarters, new List<string> { Strings.CurrentQuarter, Strings.NQuartersFromNow });

            rangeTypeToDefaultDate.Add(Strings.RangeType_PreviousNYears, new List<string> { Strings.NYearsAgo, Strings.CurrentYear });
            rangeTypeToDefaultDate.Add(Strings.RangeType_NextNYears, new List<string> { Strings.CurrentYear, Strings.NYearsFromNow });

            rangeTypeToDefaultDate.Add(Strings.RangeType_MonthToDate, new List<string> { Strings.BeginningOfCurrentMonth, Strings.Today });
            rangeTypeToDefaultDate.Add(Strings.RangeType_YearToDate, new List<string> { Strings.BeginningOfCurrentYear, Strings.Today });

            rangeTypeToDefaultDate.Add(Strings.RangeType_PreviousNDays, new List<string> { Strings.NDaysAgo, Strings.Today });
            rangeTypeToDefaultDate.Add(Strings.RangeType_NextNDays, new List<string> { Strings.Today, Strings.NDaysFromNow });

            return rangeTypeToDefaultDate;
        }

        #endregion Private Methods
    }
}
