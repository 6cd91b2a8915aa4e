/*
 * Provides a combo-box prompt that picks a date value at one of five granularities (day, month,
 * quarter, week, year), chosen by the DateType name. Each granularity has a dictionary that maps
 * relative labels such as "today" or "N months ago" to a computed value string, and the label keys
 * become the item list when the control gets focus. Picking an item writes the matching value into
 * Value. Typed text is checked when focus leaves, either as a parsed date or against a pattern. A
 * popup with a calendar or a month/quarter/week list plus a year box composes typed text in the
 * patterned formats. The "N" labels show a count box, and UpdateDicValue recomputes that label's
 * entry from the count before the value is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using GARRETRA.BI.Prompts.Controls.Helpers;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Interaction logic for ComboBoxDatepicker.xaml
    /// </summary>
    public partial class ComboboxDatepicker : CustomComboBox
    {
        #region Const vriables
        /// <summary>
        /// Text put into the count box whenever an "N ago / from now" label is selected; it matches
        /// the one-step values that the relative entries start with.
        /// </summary>
        private static readonly string DefaultDateNumber = "1";

        /// <summary>
        /// MonthSelectionItems
        /// </summary>
        private static readonly List<string> MonthSelectionItems = new List<string>()
                                                                          {
                                                                              Strings.monthSelection_Items
                                                                              ,
                                                                              Strings.monthSelection_Items1
                                                                              ,
                                                                              Strings.monthSelection_Items2
                                                                              ,
                                                                              Strings.monthSelection_Items3
                                                                              ,
                                                                              Strings.monthSelection_Items4
                                                                              ,
                                                                              Strings.monthSelection_Items5
                                                                              ,
                                                                              Strings.monthSelection_Items6
                                                                              ,
                                                                              Strings.monthSelection_Items7
                                                                              ,
                                                                              Strings.monthSelection_Items8
                                                                              ,
                                                                              Strings.monthSelection_Items9
                                                                              ,
                                                                              Strings.monthSelection_Items10
                                                                              ,
                                                                              Strings.monthSelection_Items11
                                                                          };

        /// <summary>
        /// QuarterSelectionItems
        /// </summary>
        private static readonly List<string> QuarterSelectionItems = new List<string>()
                                                                             {
                                                                                 Strings.quarterSelection_Items
                                                                                 ,
                                                                                 Strings.quarterSelection_Items1
                                                                                 ,
                                                                                 Strings.quarterSelection_Items2
                                                                                 ,
                                                                                 Strings.quarterSelection_Items3
                                                                             };


        /// <summary>
        /// WeekSelectionItems
        /// </summary>
        private static readonly List<string> WeekSelectionItems = new List<string>()
                                                                          {
                                                                              Strings.weekSelection_Items,
                                                                              Strings.weekSelection_Items1,
                                                                              Strings.weekSelection_Items2,
                                                                              Strings.weekSelection_Items3,
                                                                              Strings.weekSelection_Items4,
                                                                              Strings.weekSelection_Items5,
                                                                              Strings.weekSelection_Items6,
                                                                              Strings.weekSelection_Items7,
                                                                              Strings.weekSelection_Items8,
                                                                              Strings.weekSelection_Items9,
                                                                              Strings.weekSelection_Items10,
                                                                              Strings.weekSelection_Items11,
                                                                              Strings.weekSelection_Items12,
                                                                              Strings.weekSelection_Items13,
                                                                              Strings.weekSelection_Items14,
                                                                              Strings.weekSelection_Items15,
                                                                              Strings.weekSelection_Items16,
                                                                              Strings.weekSelection_Items17,
                                                                              Strings.weekSelection_Items18,
                                                                              Strings.weekSelection_Items19,
                                                                              Strings.weekSelection_Items20,
                                                                              Strings.weekSelection_Items21,
                                                                              Strings.weekSelection_Items22,
                                                                              Strings.weekSelection_Items23,
                                                                              Strings.weekSelection_Items24,
                                                                              Strings.weekSelection_Items25,
                                                                              Strings.weekSelection_Items26,
                                                                              Strings.weekSelection_Items27,
                                                                              Strings.weekSelection_Items28,
                                                                              Strings.weekSelection_Items29,
                                                                              Strings.weekSelection_Items30,
                                                                              Strings.weekSelection_Items31,
                                                                              Strings.weekSelection_Items32,
                                                                              Strings.weekSelection_Items33,
                                                                              Strings.weekSelection_Items34,
                                                                              Strings.weekSelection_Items35,
                                                                              Strings.weekSelection_Items36,
                                                                              Strings.weekSelection_Items37,
                                                                              Strings.weekSelection_Items38,
                                                                              Strings.weekSelection_Items39,
                                                                              Strings.weekSelection_Items40,
                                                                              Strings.weekSelection_Items41,
                                                                              Strings.weekSelection_Items42,
                                                                              Strings.weekSelection_Items43,
                                                                              Strings.weekSelection_Items44,
                                                                              Strings.weekSelection_Items45,
                                                                              Strings.weekSelection_Items46,
                                                                              Strings.weekSelection_Items47,
                                                                              Strings.weekSelection_Items48,
                                                                              Strings.weekSelection_Items49,
                                                                              Strings.weekSelection_Items50,
                                                                              Strings.weekSelection_Items51,
                                                                              Strings.weekSelection_Items52
                                                                          };

        /// <summary>
        /// Using a DependencyProperty as the backing store for Value.  This enables animation, styling, binding, etc...
        /// </summary>
        private static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(string), typeof(ComboboxDatepicker));

        /// <summary>
        /// Using a DependencyProperty as the backing store for IsRangeType.  This enables animation, styling, binding, etc...
        /// </summary>
        private static readonly DependencyProperty IsRangeTypeProperty =
            DependencyProperty.Register("IsRangeType", typeof(bool), typeof(ComboboxDatepicker));

        /// <summary>
        /// Using a DependencyProperty as the backing store for IncludeRelativeDates.  This enables animation, styling, binding, etc...
        /// </summary>
        private static readonly DependencyProperty IncludeRelativeDatesProperty =
            DependencyProperty.Register("IncludeRelativeDates", typeof(bool), typeof(ComboboxDatepicker),
                                        new PropertyMetadata(true));

        /// <summary>
        /// Using a DependencyProperty as the backing store for DateType.This enables animation, styling, binding, etc...
        /// </summary>
        private static readonly DependencyProperty DateTypeProperty =
            DependencyProperty.Register("DateType", typeof(string), typeof(ComboboxDatepicker), 
            new PropertyMetadata(Enum.GetName(typeof(DateTypes), DateTypes.Day)));



        #endregion


        #region Variables

        /// <summary>
        /// Set once the constructor has attached the focus handlers.
        /// </summary>
        private bool first;

        /// <summary>
        /// Owned by the control itself rather than taken from the template. LostFocus shows it for
        /// invalid text; a new selection or text that passes validation hides it.
        /// </summary>
        private ErrorMsgBalloon _errorBalloon = new ErrorMsgBalloon();

        private BirdTextBox _customTextBox = new BirdTextBox();

        /// <summary>
        /// Count box for the "N" relative labels. UpdateDicValue reads its integer, and
        /// UpdateDateNumberControl shows or collapses it.
        /// </summary>
        private BirdTextBox _txtDateNumber = new BirdTextBox();

        /// <summary>
        /// Popup that hosts either the calendar or the month/quarter/week picker; the calendar
        /// button opens it and OK or Cancel closes it.
        /// </summary>
        private Popup _popup = new Popup();

        /// <summary>
        /// Picker list inside the popup. Its items come from one of the static month, quarter or
        /// week lists, and OKButton_Click reads its Text to build the combo text.
        /// </summary>
        private BirdComboBox _birdComboBox = new BirdComboBox();

        /// <summary>
        /// Calendar part; its SelectDateComplete event copies the chosen date into the combo text.
        /// </summary>
        private CalendarHelper _calendarHelper = new CalendarHelper();

        /// <summary>
        /// Grid holding the picker list and year box; it is shown for month, quarter and week and
        /// collapsed for year.
        /// </summary>
        private Grid _otherDateTypesPicker = new Grid();

        /// <summary>
        /// Year entry in the popup. It is checked as an integer when it loses focus, and OK does
        /// nothing while it is blank or reports an error.
        /// </summary>
        private BirdTextBox _yearTextBox = new BirdTextBox();

        /// <summary>
        /// Relative day labels mapped to short date strings in the current culture, computed once
        /// when the control is constructed. The "N days" entries start at one day and are
        /// overwritten by UpdateDicValue, and range mode adds two more entries during rendering.
        /// The collection initializer calls Add, so two labels resolving to the same string would
        /// throw at construction.
        /// </summary>
        private Dictionary<string, string> _DayDictionary = new Dictionary<string, string>()
                                                                {
                                                                    {Strings.Today,DateTime.Today.ToShortDateString()}
                                                                    
                                                                    ,
                                                                    {
                                                                        Strings.Yesterday,
                                                                        DateTime.Today.AddDays(-1).ToShortDateString()
                                                                    }
                                                                    ,
                                                                    {
                                                                        Strings.Tomorrow,
                                                                        DateTime.Today.AddDays(1).ToShortDateString()
                                                                    }
                                                                    ,
                                                                    {
                                                                        Strings.CurrentDayLastYear,
                                                                        DateTime.Today.AddYears(-1).
                                                                        ToShortDateString()
                                                                    }
                                                                    ,
                                                                    {
                                                                        Strings.CurrentDayNextYear,
                                                                        DateTime.Today.AddYears(1).
                                                                        ToShortDateString()
                                                                    }
                                                                    ,
                                                                    {
                                                                        Strings.CurrentDayLastMonth,
                                                                        DateTime.Today.AddMonths(-1).
                                                                        ToShortDateString()
                                                                    }
                                                                    ,
                                                                    {
                                                                        Strings.CurrentDayNextMonth,
                                                                        DateTime.Today.AddMonths(1).
                                                                        ToShortDateString()
                                                                    }
                                                                    ,
                                                                    {
                                                                        Strings.NDaysAgo,
                                                                        DateTime.Today.AddDays(-1).
                                                                        ToShortDateString()
                                                                    }
                                                                    ,
                                                                    {
                                                                        Strings.NDaysFromNow,
                                                                        DateTime.Today.AddDays(1).
                                                                        ToShortDateString()
                                                                    }
                                                                };

        /// <summary>
        /// Month labels mapped to the month number alone, with no year; PreviousMonth in January
        /// gives "12", and CurrentMonthPreviousYear gives the same number as CurrentMonth.
        /// </summary>
        private Dictionary<string, string> _MonthDictionary = new Dictionary<string, string>()
                                                                  {
                                                                      {Strings.CurrentMonth,DateTime.Now.Month.ToString()}
                                                                      ,
                                                                      {
                                                                          Strings.PreviousMonth,
                                                                          DateTime.Now.AddMonths(-1).Month.ToString()
                                                                          }
                                                                          ,
                                                                      {
                                                                          Strings.NextMonth,
                                                                          DateTime.Now.AddMonths(1).Month.ToString()
                                                                          }
                                                                          ,
                                                                      {
                                                                          Strings.CurrentMonthPreviousYear,
                                                                          DateTime.Now.AddYears(-1).
                                                                              Month.ToString()
                                                                          }
                                                                          ,
                                                                      {
                                                                          Strings.CurrentMonthNextYear,
                                                                          DateTime.Now.
                                                                              AddYears(1).Month.ToString()
                                                                          }
                                                                          ,
                                                                      {
                                                                          Strings.NMonthsAgo,
                                                                          DateTime.Now.AddMonths(-1).
                                                                              Month.ToString()
                                                                          }
                                                                          ,
                                                                      {
                                                                          Strings.NMonthsFromNow,
                                                                          DateTime.Now.AddMonths(1).
                                                                              Month.ToString()
                                                                          }
                                                                  };

        /// <summary>
        /// Quarter is computed as (month - 1) / 3 + 1, and the neighbours as the quarters three
        /// months before and after, so PreviousQuarter in January is "4" and NextQuarter in
        /// December is "1".
        /// </summary>
        private Dictionary<string, string> _QuarterDictionary = new Dictionary<string, string>()
                                                                    {
                                                                        {
                                                                            Strings.CurrentQuarter,
                                                                            GetQuarterOfYear(DateTime.Now).ToString()
                                                                            }
                                                                            ,
                                                                        {
                                                                            Strings.PreviousQuarter,
                                                                            GetQuarterOfYear(DateTime.Now.AddMonths(-3))
                                                                                .ToString()
                                                                            }
                                                                            ,
                                                                        {
                                                                            Strings.NextQuarter,
                                                                            GetQuarterOfYear(DateTime.Now.AddMonths(3))
                                                                                .ToString()
                                                                            }
                                                                            ,
                                                                        {
                                                                            Strings.CurrentQuarterPreviousYear,
                                                                            GetQuarterOfYear(
                                                                                DateTime.Now.AddYears(-1)).
                                                                                ToString()
                                                                            }
                                                                            ,
                                                                        {
                                                                            Strings.CurrentQuarterNextYear,
                                                                            GetQuarterOfYear(
                                                                                DateTime.Now.AddYears(1))
                                                                                .
                                                                                ToString()
                                                                            }
                                                                            ,
                                                                        {
                                                                            Strings.NQuartersAgo,
                                                                            GetQuarterOfYear(DateTime.Now.AddMonths(-3))
                                                                                .ToString()
                                                                            }
                                                                            ,
                                                                        {
                                                                            Strings.NQuartersFromNow,
                                                                            GetQuarterOfYear(DateTime.Now.AddMonths(3))
                                                                                .ToString()
                                                                            }
                                                                    };

        /// <summary>
        /// Week numbers come from the current culture's calendar rule and first day of week.
        /// Previous and next are the weeks of the dates seven days before and after, so the first
        /// week gives the last week of the year before for PreviousWeek.
        /// </summary>
        private Dictionary<string, string> _WeekDictionary = new Dictionary<string, string>()
                                                                 {
                                                                     {
                                                                         Strings.CurrentWeek,
                                                                         GetWeekOfYear(DateTime.Now).ToString()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.PreviousWeek,
                                                                         GetWeekOfYear(DateTime.Now.AddDays(-7)).ToString()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.NextWeek,
                                                                         GetWeekOfYear(DateTime.Now.AddDays(7)).ToString()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.CurrentWeekPreviousYear,
                                                                         GetWeekOfYear(DateTime.Now.AddYears(-1))
                                                                             .ToString
                                                                             ()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.CurrentWeekNextYear,
                                                                         GetWeekOfYear(DateTime.Now.AddYears(1)).
                                                                             ToString
                                                                             ()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.NWeeksAgo,
                                                                         GetWeekOfYear(DateTime.Now.AddDays(-7)).ToString()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.NWeeksFromNow,
                                                                         GetWeekOfYear(DateTime.Now.AddDays(7)).ToString()
                                                                         }
                                                                 };

        /// <summary>
        /// Year labels mapped to four-digit year text; the "N years" entries start one year away
        /// from now until UpdateDicValue replaces them with the count.
        /// </summary>
        private Dictionary<string, string> _YearDictionary = new Dictionary<string, string>()
                                                                 {
                                                                     {Strings.CurrentYear, DateTime.Now.Year.ToString()}
                                                                     ,
                                                                     {
                                                                         Strings.PreviousYear,
                                                                         (DateTime.Now.Year - 1).ToString()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.NextYear,
                                                                         (DateTime.Now.Year + 1).ToString()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.NYearsAgo,
                                                                         (DateTime.Now.Year - 1).ToString()
                                                                         }
                                                                         ,
                                                                     {
                                                                         Strings.NYearsFromNow,
                                                                         (DateTime.Now.Year + 1).ToString()
                                                                         }
                                                                 };

        #endregion


        #region Properties

        /// <summary>
        /// Result string: a short date for Day, otherwise a month, quarter, week or year number.
        /// OnSelectionChanged writes it, and LostFocus writes it for relative labels; typed dates
        /// and composed text do not set it.
        /// </summary>
        public string Value
        {
            // Unboxes the dependency property value; it is null until a selection or relative
            // label writes it.
            get { return (string)GetValue(ValueProperty); }
            // Stores through the dependency property so bindings and styles see the change.
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// When true, rendering for Day adds beginning-of-current-month and
        /// beginning-of-current-year entries to the day list.
        /// </summary>
        public bool IsRangeType
        {
            // Registered without metadata, so it reads false until set.
            get { return (bool)GetValue(IsRangeTypeProperty); }
            // Stores through the dependency property; the new value takes effect on the next
            // focus, when RenderDateType runs.
            set { SetValue(IsRangeTypeProperty, value); }
        }

        /// <summary>
        /// Defaults to true through its property metadata.
        /// </summary>
        public bool IncludeRelativeDates
        {
            // Unboxes the dependency property value.
            get { return (bool)GetValue(IncludeRelativeDatesProperty); }
            // Stores through the dependency property.
            set { SetValue(IncludeRelativeDatesProperty, value); }
        }

        /// <summary>
        /// Holds the name of a DateTypes member and defaults to the name of Day. Every use converts
        /// it with Enum.Parse, so a string that names no member throws ArgumentException at that
        /// point.
        /// </summary>
        public string DateType
        {
            // Returns the raw name; callers parse it each time they need the enum member.
            get { return (string)GetValue(DateTypeProperty); }
            // Changing it does not re-render at once; the item list follows on the next GotFocus.
            set { SetValue(DateTypeProperty, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Loads the XAML and attaches the focus handlers; template parts are not available until
        /// OnApplyTemplate runs.
        /// </summary>
        public ComboboxDatepicker()
        {
            // Builds the control from its XAML before any handlers are attached.
            InitializeComponent();

            // The flag is set right after the first attachment, so the handlers are added once.
            if (!first)
            {
                // LostFocus validates whatever text the user left in the box.
                LostFocus += ComboboxDatepicker_LostFocus;
                // GotFocus rebuilds the item list and popup for the current DateType.
                GotFocus += ComboboxDatepicker_GotFocus;
                // Marks the handlers as attached.
                first = true;
            }
        }


        #endregion

        #region Overrides

        public override void OnApplyTemplate()
        {
            // Lets the base combo box apply its own template parts first.
            base.OnApplyTemplate();
            _customTextBox = GetTemplateChild("CustomTextBox") as BirdTextBox;
            // Fetches the count box that the "N" labels use.
            _txtDateNumber = GetTemplateChild("txtDaysNumber") as BirdTextBox;
            // Fetches the popup that the calendar button opens.
            _popup = GetTemplateChild("PopupOtherDateTypes") as Popup;
            // Fetches the picker list that UpdateBirdComboBoxForPopup fills.
            _birdComboBox = GetTemplateChild("BirdComboBox") as BirdComboBox;
            // Fetches the calendar part that RenderDateType shows or hides.
            _calendarHelper = GetTemplateChild("Calendar") as CalendarHelper;
            // Subscribed here rather than in the constructor because the calendar only exists once
            // the template is applied.
            _calendarHelper.SelectDateComplete += CalendarHelper_SelectDateComplete;

            // Fetches the grid that holds the month/quarter/week picker and the year box.
            _otherDateTypesPicker = GetTemplateChild("OtherDateTypesPicker") as Grid;

            // Fetches the year box that OKButton_Click reads.
            _yearTextBox = GetTemplateChild("YearTextBox") as BirdTextBox;
            // Validates the year as an integer each time the user leaves the year box.
            _yearTextBox.LostFocus += _yearTextBox_LostFocus;
        }

        /// <summary>
        /// Passing true collapses the count box so it takes no layout space; passing false shows
        /// it.
        /// </summary>
        internal void UpdateDateNumberControl(bool hidden)
        {
            // Chooses between collapsing and showing the count box.
            if (hidden)
            {
                // Collapsed rather than hidden, so the box leaves no gap in the layout.
                _txtDateNumber.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Makes the count box visible so the user can type N.
                _txtDateNumber.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Runs on every focus, so a change to DateType or IsRangeType takes effect the next time
        /// the control is focused.
        /// </summary>
        private void ComboboxDatepicker_GotFocus(object sender, RoutedEventArgs e)
        {
            // Parses the DateType name into the enum member that RenderDateType switches on.
            RenderDateType((DateTypes)Enum.Parse(typeof(DateTypes), DateType));
        }

        /// <summary>
        /// Shows or hides the count box for the chosen label and writes the label's mapped value
        /// into Value.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // The base call runs first so SelectedValue already reflects the new selection.
            base.OnSelectionChanged(e);
            // Any balloon from earlier typed text no longer applies once an item is picked.
            _errorBalloon.DisappearErrorMsgBalloon();
            // Null when the selection has been cleared; Value then keeps its previous content.
            if (SelectedValue == null)
            {
                // Leaves Value untouched when nothing is selected.
                return;
            }

            // Matches any of the ten "N ago / from now" labels, whatever the current DateType.
            if (SelectedValue.ToString() == Strings.NDaysAgo || SelectedValue.ToString() == Strings.NDaysFromNow ||
                SelectedValue.ToString() ==
                Strings.NMonthsAgo || SelectedValue.ToString() == Strings.NMonthsFromNow ||
                SelectedValue.ToString() ==
                Strings.NQuartersAgo || SelectedValue.ToString() == Strings.NQuartersFromNow ||
                SelectedValue.ToString() == Strings.NWeeksAgo || SelectedValue.ToString() == Strings.NWeeksFromNow ||
                SelectedValue.ToString() == Strings.NYearsAgo || SelectedValue.ToString() == Strings.NYearsFromNow)
            {
                // Shows the count box so the user can enter N.
                UpdateDateNumberControl(false);
                // Resets the count to "1"; Value below still comes from the dictionary entry as it
                // currently stands, not from this text.
                _txtDateNumber.Text = DefaultDateNumber;
            }
            else
            {
                // A fixed label needs no count, so the box is collapsed.
                UpdateDateNumberControl(true);
            }

            // Looks up the selected label in the current type's dictionary; for an "N" label this
            // is the initial one-step value or the last result UpdateDicValue wrote.
            SetValue(ValueProperty, GetDateValue((DateTypes)Enum.Parse(typeof(DateTypes), DateType)));
        }

        #endregion

        #region Helper and Event Handlers

        /// <summary>
        /// Builds a lookup holding the selected label's value from each of the five dictionaries,
        /// then returns only the one for dateType. A label absent from that type's dictionary gives
        /// an empty string; for example, with DateType Month the Yesterday label yields "".
        /// </summary>
        private string GetDateValue(DateTypes dateType)
        {
            // This is reached only after OnSelectionChanged or the LostFocus handler has checked
            // that SelectedValue is not null.
            if (string.IsNullOrEmpty(SelectedValue.ToString()))
            {
                // An empty label maps to an empty value, so the dictionaries are not consulted.
                return string.Empty;
            }
            // Holds one entry for each of the five dictionaries, each taken from the selected
            // label or set to empty.
            IDictionary<DateTypes, string> DateValueDictionary =
                new Dictionary<DateTypes, string>()
                    {
                        {
                            DateTypes.Day,
                            _DayDictionary.ContainsKey(SelectedValue.ToString())
                            ? _DayDictionary[SelectedValue.ToString()]
                            : string.Empty
                            }
                            ,
                        {
                            DateTypes.Month,
                            _MonthDictionary.ContainsKey(SelectedValue.ToString())
                            ? _MonthDictionary[SelectedValue.ToString
                                  ()]
                            : string.Empty
                            }
                            ,
                        {
                            DateTypes.Quarter,
                            _QuarterDictionary.ContainsKey(SelectedValue.ToString
                                                               ())
                            ? _QuarterDictionary[SelectedValue.ToString()]
                            : string.Empty
                            }
                            ,
                        {
                            DateTypes.Week,
                            _WeekDictionary.ContainsKey(SelectedValue.ToString())
                            ? _WeekDictionary[SelectedValue
                                  .ToString()]
                            : string.Empty
                            }
                            ,
                        {
                            DateTypes.Year,
                            _YearDictionary.ContainsKey(SelectedValue.ToString())
                            ? _YearDictionary[SelectedValue.ToString()]
                            : string.Empty
                            }
                    };

            // All five members handled by RenderDateType are keys here; any other member would
            // throw KeyNotFoundException.
            return DateValueDictionary[dateType];
        }

        /// <summary>
        /// Checks text the user left in the box. An entry of the current list is accepted,
        /// refreshing its value if it is an "N" label. Otherwise Day text must parse as a date
        /// between 1600 and 2400, and the other types must match the patterns in ValidateDateType.
        /// Failures show the error balloon.
        /// </summary>
        private void ComboboxDatepicker_LostFocus(object sender, RoutedEventArgs e)
        {
            // Blank text is neither checked nor flagged, and any balloon already showing stays as
            // it is.
            if (string.IsNullOrEmpty(Text.Trim()))
            {
                // Leaves blank text without a check.
                return;
            }

            // Text that is exactly an entry of the current type's list counts as valid, and no
            // further checks run; a relative entry first takes the count from the count box into
            // its value.
            if
                (
                //Day
                    (
                        Enum.Parse(typeof(DateTypes), DateType).Equals(DateTypes.Day) && _DayDictionary.Keys.Contains(
                             Text.Trim()))
                    ||
                    //Month
                    (
                        Enum.Parse(typeof(DateTypes), DateType).Equals(DateTypes.Month) && _MonthDictionary.Keys.Contains(
                             Text.Trim()))
                    ||
                    //Quarter
                    (
                        Enum.Parse(typeof(DateTypes), DateType).Equals(DateTypes.Quarter) &&
                        _QuarterDictionary.Keys.Contains(Text.Trim()))
                    ||
                    //Week
                    (
                        Enum.Parse(typeof(DateTypes), DateType).Equals(DateTypes.Week) && _WeekDictionary.Keys.Contains(
                             Text.Trim()))
                    ||
                    //Year
                    (
                        Enum.Parse(typeof(DateTypes), DateType).Equals(DateTypes.Year) && _YearDictionary.Keys.Contains(
                             Text.Trim())))
            {
                // This comparison uses the untrimmed text, and it needs a current selection before
                // it refreshes the entry.
                if (SelectedValue != null && (Text == Strings.NDaysAgo || Text == Strings.NDaysFromNow ||
                    Text == Strings.NMonthsAgo || Text == Strings.NMonthsFromNow ||
                    Text == Strings.NQuartersAgo || Text == Strings.NQuartersFromNow ||
                    Text == Strings.NWeeksAgo || Text == Strings.NWeeksFromNow ||
                    Text == Strings.NYearsAgo || Text == Strings.NYearsFromNow))
                {
                    // Must run before GetDateValue so the lookup sees the entry recomputed from
                    // the count box.
                    UpdateDicValue();
                    // Writes the refreshed relative value, for example the month number three
                    // months back when the count is 3.
                    SetValue(ValueProperty, GetDateValue((DateTypes)Enum.Parse(typeof(DateTypes), DateType)));
                }
                // Known labels skip the date and pattern checks below.
                return;
            }

            //Valid Date  must be between 01/01/1600 and 12/31/2400
            DateTime dTime;

            // Parses with the current culture; the result is used only for Day.
            bool parsedResult = DateTime.TryParse(Text.Trim(), out dTime);

            // Only Day text is held to a free-form date; the other types rely on the regex check
            // below.
            if (Enum.Parse(typeof(DateTypes), DateType).Equals(DateTypes.Day))
            {
                // The bounds are inclusive at midnight, so "12/31/2400" passes but "12/31/2400
                // 10:00" is later than the upper bound and fails.
                if (!parsedResult || dTime < new DateTime(1600, 1,
                                                          1) || dTime >
                                                                 new DateTime(2400, 12, 31))
                {
                    // The message is filled with the trimmed text, and the balloon is anchored to
                    // this control.
                    _errorBalloon.ShowErrorMsgBalloon(this,
                                                      string.Format(Strings.PromptMessage_InvalidValue,
                                                                    Text.Trim()), string.Empty, null, true);
                    // Stops here so a Day value that fails the check is not marked valid below.
                    return;
                }
            }

            // Reached only for text that is not an entry of the current type's list. If it is
            // another type's "N" label, that label's entry in its own dictionary is recomputed and
            // the count box is shown.
            if (Text.ToString() == Strings.NDaysAgo || Text.ToString() == Strings.NDaysFromNow ||
                Text.ToString() == Strings.NMonthsAgo || Text.ToString() == Strings.NMonthsFromNow ||
                Text.ToString() == Strings.NQuartersAgo || Text.ToString() == Strings.NQuartersFromNow ||
                Text.ToString() == Strings.NWeeksAgo || Text.ToString() == Strings.NWeeksFromNow ||
                Text.ToString() == Strings.NYearsAgo || Text.ToString() == Strings.NYearsFromNow)
            {
                // Text is known to be one of the ten labels, which is the precondition of
                // UpdateDicValue.
                UpdateDicValue();
                // Shows the count box for the "N" label that was typed.
                UpdateDateNumberControl(false);
            }

            // Day has no pattern, so a date that passed the range check also passes here.
            if (!ValidateDateType(DateType, Text.Trim()))
            {
                // Same balloon and message as the Day range failure.
                _errorBalloon.ShowErrorMsgBalloon(this,
                                                  string.Format(Strings.PromptMessage_InvalidValue, Text.Trim()),
                                                  string.Empty, null, true);
                // Stops so the balloon stays visible for the pattern failure.
                return;
            }

            // Text passed all checks, so any earlier balloon is removed.
            _errorBalloon.DisappearErrorMsgBalloon();
        }



        /// <summary>
        /// Copies the calendar's chosen date into the combo text.
        /// </summary>
        private void CalendarHelper_SelectDateComplete(object sender, Myeventargs e)
        {
            // Takes the text reported by the event arguments.
            Text = e.Text.ToString();
            // Returns focus so the next LostFocus runs the usual Day validation on the chosen
            // date.
            Focus();
        }

        /// <summary>
        /// Opens the popup and offsets it to the left.
        /// </summary>
        private void CalendarButton_Click(object sender, RoutedEventArgs e)
        {
            // Shows the calendar or the picker, whichever RenderDateType made visible.
            _popup.IsOpen = true;
            // Shifts the popup left by the control's width minus 25; a 200-pixel-wide control
            // gives -175.
            _popup.HorizontalOffset = 25 - ActualWidth;
        }

        /// <summary>
        /// Closes the popup without changing the text.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Leaves the text and Value unchanged.
            _popup.IsOpen = false;
        }

        /// <summary>
        /// Composes text from the popup picker and year box in the formats that ValidateDateType
        /// accepts, then closes the popup. This sets only Text; Value is not written here.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing while the year is blank or the year box reports an error, so the popup
            // stays open.
            if (_yearTextBox.HasError || string.IsNullOrEmpty(_yearTextBox.Text.Trim()))
            {
                // Keeps the popup open so the user can correct the year.
                return;
            }

            // Reads the current granularity to pick the text format.
            if ((DateTypes)Enum.Parse(typeof(DateTypes), DateType) == DateTypes.Month)
            {
                // Uses the first three characters of the chosen item, and the month pattern
                // expects English abbreviations such as "Feb". An item shorter than three
                // characters throws ArgumentOutOfRangeException.
                Text = string.Format("{0} {1}", _birdComboBox.Text.Substring(0, 3), _yearTextBox.Text.Trim());
            }

            else if ((DateTypes)Enum.Parse(typeof(DateTypes), DateType) == DateTypes.Quarter)
            {
                // Takes the item's second character as the quarter digit; if it is "3" and the
                // year is 2024, the text becomes "3Q 2024".
                Text = string.Format("{0}Q {1}", _birdComboBox.Text.Substring(1, 1), _yearTextBox.Text.Trim());
            }
            else if ((DateTypes)Enum.Parse(typeof(DateTypes), DateType) == DateTypes.Week)
            {
                // Uses the whole item as the week number; item "12" with year 2024 gives "12w
                // 2024".
                Text = string.Format("{0}w {1}", _birdComboBox.Text, _yearTextBox.Text.Trim());
            }
            else if ((DateTypes)Enum.Parse(typeof(DateTypes), DateType) == DateTypes.Year)
            {
                // Year needs only the year text, for example "2024".
                Text = string.Format("{0}", _yearTextBox.Text.Trim());
            }
            else
            {
                // Day and any other type have no composed form, so the text is cleared.
                Text = string.Empty;
            }
            // Closes the popup once the text is composed.
            _popup.IsOpen = false;
            // Composed text is never an "N" label, so the count box is collapsed.
            UpdateDateNumberControl(true);
        }

        /// <summary>
        /// Validates the year box as an integer when it loses focus.
        /// </summary>
        private void _yearTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // A sender that is not a BirdTextBox becomes null, and ValidateTextInput returns
            // without a check.
            ValidateTextInput(sender as BirdTextBox);
        }

        /// <summary>
        /// Parses the box's trimmed text as an integer and sets the box's two-item ErrorMessage
        /// list: the second item holds the invalid-value message on failure, and both items are
        /// empty on success. A null box or blank text leaves ErrorMessage untouched, and parseValue
        /// is 0 in every case but a successful parse.
        /// </summary>
        private void ValidateTextInput(BirdTextBox textBox, out int parseValue)
        {
            // Gives callers 0 when the box is null or blank.
            parseValue = 0;
            // A null box has nothing to validate.
            if (textBox == null)
            {
                // Leaves parseValue at 0.
                return;
            }
            // Blank text is neither parsed nor flagged.
            if (!string.IsNullOrEmpty(textBox.Text.Trim()))
            {
                // TryParse sets parseValue to 0 on failure, so callers receive 0 for text such as
                // "abc".
                if (!int.TryParse(textBox.Text.Trim(), out parseValue))
                {
                    // The first item is left empty and the second carries the formatted message.
                    textBox.ErrorMessage = new List<string>() { string.Empty, string.Format(Strings.PromptMessage_InvalidValue, textBox.Text.Trim()) };
                }
                else
                {
                    // Both items are cleared once the text parses.
                    textBox.ErrorMessage = new List<string>() { string.Empty, string.Empty };
                }
            }
        }

        /// <summary>
        /// Overload for callers that need only the error marking and not the number.
        /// </summary>
        private void ValidateTextInput(BirdTextBox textBox)
        {
            // Receives the parsed number, which is not used further.
            int parseValue = 0;
            // Delegates to the overload that also returns the number.
            ValidateTextInput(textBox, out parseValue);
        }

        /// <summary>
        /// Recomputes every "N" value from the count box, then overwrites only the entry for the
        /// current Text in its owning dictionary. The precondition is that Text equals one of the
        /// ten "N" labels; any other text throws KeyNotFoundException at the final lookup.
        /// </summary>
        private void UpdateDicValue()
        {
            // Stays 0 when the count box is blank or not an integer.
            int number = 0;
            // A count of 0 makes the entry today's date, or the current month, quarter, week or
            // year.
            ValidateTextInput(_txtDateNumber, out number);

            //keep the select date same
            Dictionary<string, string> dateValue =
                   new Dictionary<string, string>()
                    {
                         {Strings.NDaysAgo,DateTime.Today.AddDays(-number).ToShortDateString()},
                        {Strings.NDaysFromNow,DateTime.Today.AddDays(number).ToShortDateString()},
                        {Strings.NMonthsAgo,DateTime.Now.AddMonths(-number).Month.ToString()},
                        {Strings.NMonthsFromNow,DateTime.Now.AddMonths(number).Month.ToString()},
                        {Strings.NQuartersAgo,GetQuarterOfYear(DateTime.Now.AddMonths(-3*number)).ToString()},
                        {Strings.NQuartersFromNow,GetQuarterOfYear(DateTime.Now.AddMonths(3*number)).ToString()},
                        {Strings.NWeeksAgo,GetWeekOfYear(DateTime.Now.AddDays(-7*number)).ToString()},
                        {Strings.NWeeksFromNow,GetWeekOfYear(DateTime.Now.AddDays(7*number)).ToString()},
                        {Strings.NYearsAgo,(DateTime.Now.Year-number).ToString()},
                        {Strings.NYearsFromNow,(DateTime.Now.Year+number).ToString()}
                    };

            // Maps each "N" label to the dictionary it belongs to, so the label alone selects
            // where to write.
            Dictionary<string, Dictionary<string, string>> dateKeyValue =
                new Dictionary<string, Dictionary<string, string>>()
                    {
                        {Strings.NDaysAgo,_DayDictionary}
                        ,{Strings.NDaysFromNow,_DayDictionary}
                        ,{Strings.NMonthsAgo,_MonthDictionary}
                        ,{Strings.NMonthsFromNow,_MonthDictionary}
                        ,{Strings.NQuartersAgo,_QuarterDictionary}
                        ,{Strings.NQuartersFromNow,_QuarterDictionary}
                        ,{Strings.NWeeksAgo,_WeekDictionary}
                        ,{Strings.NWeeksFromNow,_WeekDictionary}
                        ,{Strings.NYearsAgo,_YearDictionary}
                        ,{Strings.NYearsFromNow,_YearDictionary}
                    };
            // Overwrites one entry. With count 3 and the "N months ago" label in May,
            // AddMonths(-3) lands in February and the entry becomes "2"; with count 2, "N quarters
            // ago" steps six months back. The entry keeps this value until the next update.
            dateKeyValue[Text][Text] = dateValue[Text];
        }

        /// <summary>
        /// Fills the item list with the chosen type's labels and, for month, quarter and week, sets
        /// up the popup picker, labels and buttons. It uses template parts, so it needs
        /// OnApplyTemplate to have run.
        /// </summary>
        private void RenderDateType(DateTypes dateType)
        {
            // Each case sets the item list and the popup layout for one granularity.
            switch (dateType)
            {
                // Day keeps whatever calendar and picker visibility the popup already has.
                case DateTypes.Day:
                    // Range mode adds the two period-start entries.
                    if (IsRangeType)
                    {
                        // Set through the indexer, so rendering again on each focus overwrites the
                        // entry instead of throwing on a duplicate key.
                        _DayDictionary[Strings.BeginningOfCurrentMonth] =
                                           new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToShortDateString
                                               ();
                        // January 1 of the current year, in short date form; in March 2024 this is
                        // the culture's form of 2024-01-01.
                        _DayDictionary[Strings.BeginningOfCurrentYear] =
                                           new DateTime(DateTime.Today.Year, 1, 1).ToShortDateString();
                    }

                    // The labels become the items, and their mapped values are looked up later by
                    // GetDateValue.
                    SetItemsSource(_DayDictionary.Keys.ToList<string>());
                    // Leaves the day case.
                    break;
                // Year has no picker list; the popup only holds the year box.
                case DateTypes.Year:
                    // The year labels become the items.
                    SetItemsSource(_YearDictionary.Keys.ToList());
                    // Collapses both the calendar and the picker grid.
                    UpdateDatePickerStatus(Visibility.Collapsed, Visibility.Collapsed);
                    // Leaves the year case.
                    break;
                // Month uses the picker grid with a twelve-item month list.
                case DateTypes.Month:
                    // The month labels become the items.
                    SetItemsSource(_MonthDictionary.Keys.ToList());

                    // Preselects the current month; March gives index 2 in the twelve-item list.
                    UpdateBirdComboBoxForPopup(MonthSelectionItems, DateTime.Now.Month - 1);
                    // Fills the popup's five labels with the month texts.
                    SetTextBlockLabelText(Strings.chooseMonthLable_Text, Strings.monthLabel_Text,
                                          Strings.exampleMonthLabel_Text, Strings.yearLabel_Text,
                                          Strings.exampleYearLabel_Text);
                    // Hides the calendar and shows the picker grid.
                    UpdateDatePickerStatus(Visibility.Collapsed, Visibility.Visible);
                    // Sets the OK and Cancel captions.
                    SetButtonLableText(Strings.ok_Text, Strings.cancel_Text);

                    // Leaves the month case.
                    break;
                // Quarter uses the picker grid with a four-item quarter list.
                case DateTypes.Quarter:
                    // The quarter labels become the items.
                    SetItemsSource(_QuarterDictionary.Keys.ToList());

                    // Preselects the current quarter; August is quarter 3, so index 2.
                    UpdateBirdComboBoxForPopup(QuarterSelectionItems, GetQuarterOfYear(DateTime.Now) - 1);
                    // Fills the popup's five labels with the quarter texts.
                    SetTextBlockLabelText(Strings.chooseQuarterLable_Text, Strings.quarterLabel_Text,
                                          Strings.exampleQuarterLabel_Text, Strings.yearLabel_Text,
                                          Strings.exampleYearLabel_Text);
                    // Hides the calendar and shows the picker grid.
                    UpdateDatePickerStatus(Visibility.Collapsed, Visibility.Visible);
                    // Sets the OK and Cancel captions.
                    SetButtonLableText(Strings.ok_Text, Strings.cancel_Text);
                    // Leaves the quarter case.
                    break;

                // Week uses the picker grid with a 53-item week list.
                case DateTypes.Week:
                    // The week labels become the items.
                    SetItemsSource(_WeekDictionary.Keys.ToList());


                    // Preselects the current culture week; week 10 gives index 9 in the list,
                    // which has indices 0 to 52.
                    UpdateBirdComboBoxForPopup(WeekSelectionItems, GetWeekOfYear(DateTime.Now) - 1);
                    // Fills the popup's five labels with the week texts.
                    SetTextBlockLabelText(Strings.chooseWeekLable_Text, Strings.weekLabel_Text,
                                          Strings.exampleWeekLabel_Text, Strings.yearLabel_Text,
                                          Strings.exampleYearLabel_Text);
                    // Hides the calendar and shows the picker grid.
                    UpdateDatePickerStatus(Visibility.Collapsed, Visibility.Visible);
                    // Sets the OK and Cancel captions.
                    SetButtonLableText(Strings.ok_Text, Strings.cancel_Text);
                    // Leaves the week case.
                    break;

                // Any DateTypes member other than the five handled above lands here.
                default:
                    // Throws with the localized unexpected-type message.
                    throw new ArgumentException(Strings.UnexpectedDateType);
            }
        }

        /// <summary>
        /// Shows or hides the calendar and the picker grid independently.
        /// </summary>
        private void UpdateDatePickerStatus(Visibility calendarVisibility, Visibility otherDatePickerVisibility)
        {
            // The calendar is the Day picker.
            _calendarHelper.Visibility = calendarVisibility;
            // The grid holds the month, quarter or week picker and the year box.
            _otherDateTypesPicker.Visibility = otherDatePickerVisibility;
        }

        /// <summary>
        /// Fills the popup picker and selects the given index; it does nothing when the part is
        /// null.
        /// </summary>
        private void UpdateBirdComboBoxForPopup(IEnumerable source, int selectedIndex)
        {
            // Skips the update when the picker part is missing.
            if (_birdComboBox != null)
            {
                // Replaces the picker's items with the given list.
                _birdComboBox.ItemsSource = source;
                // Set after ItemsSource so the index refers to the new items.
                _birdComboBox.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// Replaces the combo box items with the given labels.
        /// </summary>
        private void SetItemsSource(IEnumerable source)
        {
            // Assigns the base ItemsSource, which is where the label lists are displayed.
            ItemsSource = source;
        }

        /// <summary>
        /// Sets the OK and Cancel button captions from the Strings resources.
        /// </summary>
        private void SetButtonLableText(string okText, string cancelText)
        {
            // Fetches the OK button part, which must exist in the template.
            var okButton = (GetTemplateChild("OKButton") as Button);
            // Fetches the Cancel button part, which must exist in the template.
            var cancelButton = (GetTemplateChild("CancelButton") as Button);

            // The caption comes from Strings.ok_Text.
            okButton.Content = Strings.ok_Text;
            // The caption comes from Strings.cancel_Text.
            cancelButton.Content = Strings.cancel_Text;
        }

        /// <summary>
        /// Writes the five popup labels in order: prompt, type name, type example, year name and
        /// year example.
        /// </summary>
        private void SetTextBlockLabelText(string chooseText, string typeText, string exampleTypeText, string yearText,
                                           string exampleText)
        {
            // Each named TextBlock must exist in the template; a missing one is null and the
            // assignments below throw.
            var chooseDateType = (GetTemplateChild("ChooseDateType") as TextBlock);
            // Label that names the granularity being chosen.
            var dateType = (GetTemplateChild("DateType") as TextBlock);
            // Example text for the granularity.
            var exampleDateType = (GetTemplateChild("ExampleDateType") as TextBlock);
            // Label for the year box.
            var year = (GetTemplateChild("Year") as TextBlock);
            // Example text for the year.
            var exampleYear = (GetTemplateChild("ExampleYear") as TextBlock);

            // Prompt text at the top of the picker.
            chooseDateType.Text = chooseText;
            // Type name beside the picker list.
            dateType.Text = typeText;
            // Example for the type.
            exampleDateType.Text = exampleTypeText;
            // Year caption beside the year box.
            year.Text = yearText;
            // Example for the year box.
            exampleYear.Text = exampleText;
        }

        #region Static Helper function

        /// <summary>
        /// Returns the week number under the current culture's calendar, week rule and first day of
        /// week, so the same date can number differently between cultures.
        /// </summary>
        private static int GetWeekOfYear(DateTime dt)
        {
            // Reads the current culture's date formatting settings.
            var inf = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            // Uses that culture's calendar.
            System.Globalization.Calendar cal = inf.Calendar;
            // Applies the culture's week rule and first day of week.
            return cal.GetWeekOfYear(dt, inf.CalendarWeekRule, inf.FirstDayOfWeek);
        }

        /// <summary>
        /// Maps a month to its quarter number from 1 to 4.
        /// </summary>
        private static int GetQuarterOfYear(DateTime dt)
        {
            // Integer division groups months in threes: month 8 gives 7/3 = 2, plus 1 is 3; month
            // 12 gives 4.
            return (dt.Month - 1) / 3 + 1;
        }

        /// <summary>
        /// Checks typed text against the pattern for its type. Years must fall from 1600 to 2400,
        /// weeks from 1 to 53 followed by "w", quarters from 1 to 4 followed by "Q", and months
        /// must be English three-letter abbreviations. Day has no pattern and always passes.
        /// </summary>
        private static bool ValidateDateType(string dateType, string validateString)
        {
            // Examples: "12w 2024", "3Q 2024", "Feb 2024" and "2024" match; "0w 2024" and "Feb
            // 2401" do not.
            IDictionary<DateTypes, string> dateRegularExpressions =
                new Dictionary<DateTypes, string>()
                    {
                        {
                            DateTypes.Week,
                            @"^(([1-9]|[1-4][0-9]|5[0-3])w)\s(2[0-3]\d{2}|1[6-9]\d{2}|2400)$"
                            }
                            ,
                        {DateTypes.Quarter, @"^[1-4]Q\s(2[0-3]\d{2}|1[6-9]\d{2}|2400)$"}
                            ,
                        {
                            DateTypes.Month,
                            @"^(Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec)\s(2[0-3]\d{2}|1[6-9]\d{2}|2400)$"
                            }
                            ,
                        {DateTypes.Year, @"^(2[0-3]\d{2}|1[6-9]\d{2}|2400)$"}
                    };

            // A type with no pattern, which here is only Day, is accepted as is.
            if (!dateRegularExpressions.ContainsKey((DateTypes)Enum.Parse(typeof(DateTypes), dateType)))
                return true;

            // Builds the regex anew on each call.
            Regex regex = new Regex(dateRegularExpressions[(DateTypes)Enum.Parse(typeof(DateTypes), dateType)]);
            // The patterns are anchored with ^ and $, so the whole string must match.
            return regex.IsMatch(validateString);
        }

        #endregion

        #endregion
    }
}
