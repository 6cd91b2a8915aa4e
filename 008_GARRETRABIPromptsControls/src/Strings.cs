/*
 * Exposes each text of the prompt controls as a read-only static property that looks its value up
 * in the assembly's embedded resources on every read. One shared ResourceManager serves all
 * properties. The private Get helper receives the calling property's name from the compiler and
 * uses it as the resource key. Nothing is cached in this class, so a change of the current UI
 * culture shows on the next read. A property whose name has no matching entry returns null.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Strongly typed access to the texts in Strings.restext: each property returns the entry of
    /// its own name in the current UI culture.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// The base name is the namespace plus Strings, so the embedded resource must be named
        /// GARRETRA.BI.Prompts.Controls.Strings.resources. typeof(Strings).Assembly ties the lookup
        /// to this assembly and its satellite assemblies.
        /// </summary>
        private static readonly ResourceManager ResourceManager =
            new ResourceManager("GARRETRA.BI.Prompts.Controls.Strings", typeof(Strings).Assembly);

        /// <summary>
        /// CallerMemberName fills name with the calling property's name at compile time, so each
        /// getter passes its own name without a literal; calling Get() from any other member would
        /// look up that member's name instead.
        /// </summary>
        private static string Get([CallerMemberName] string name = null)
        {
            // GetString compares keys case-sensitively and returns null for a key with no entry.
            // It throws MissingManifestResourceException when no resources for the base name can
            // be found at all.
            return ResourceManager.GetString(name);
        }

        /// <summary>
        /// Each property is an expression-bodied getter whose name is its key, so renaming a
        /// property changes the entry it reads, and the resource entry must be renamed with it.
        /// </summary>
        internal static string BeginningOfCurrentMonth => Get();
        internal static string BeginningOfCurrentYear => Get();
        internal static string CurrentDayLastMonth => Get();
        internal static string CurrentDayLastYear => Get();
        internal static string CurrentDayNextMonth => Get();
        internal static string CurrentDayNextYear => Get();
        internal static string CurrentMonth => Get();
        internal static string CurrentMonthNextYear => Get();
        internal static string CurrentMonthPreviousYear => Get();
        internal static string CurrentQuarter => Get();
        internal static string CurrentQuarterNextYear => Get();
        internal static string CurrentQuarterPreviousYear => Get();
        internal static string CurrentWeek => Get();
        internal static string CurrentWeekNextYear => Get();
        internal static string CurrentWeekPreviousYear => Get();
        internal static string CurrentYear => Get();
        internal static string NDaysAgo => Get();
        internal static string NDaysFromNow => Get();
        internal static string NMonthsAgo => Get();
        internal static string NMonthsFromNow => Get();
        internal static string NQuartersAgo => Get();
        internal static string NQuartersFromNow => Get();
        internal static string NWeeksAgo => Get();
        internal static string NWeeksFromNow => Get();
        internal static string NYearsAgo => Get();
        internal static string NYearsFromNow => Get();
        internal static string NextMonth => Get();
        internal static string NextQuarter => Get();
        internal static string NextWeek => Get();
        internal static string NextYear => Get();
        internal static string PreviousMonth => Get();
        internal static string PreviousQuarter => Get();
        internal static string PreviousWeek => Get();
        internal static string PreviousYear => Get();
        internal static string PromptException_InvalidMoveAction => Get();
        /// <summary>
        /// ValidatorBase.GetErrorMessage passes this text to string.Format with the invalid text as
        /// argument 0, so the entry must exist and should hold a {0} item to show that text.
        /// </summary>
        internal static string PromptMessage_InvalidValue => Get();
        /// <summary>
        /// Thirteen RangeType_ keys follow, from Custom to YearToDate; each one is a plain lookup,
        /// and none is formatted in this class.
        /// </summary>
        internal static string RangeType_Custom => Get();
        internal static string RangeType_MonthToDate => Get();
        internal static string RangeType_NextNDays => Get();
        internal static string RangeType_NextNMonths => Get();
        internal static string RangeType_NextNQuarters => Get();
        internal static string RangeType_NextNWeeks => Get();
        internal static string RangeType_NextNYears => Get();
        internal static string RangeType_PreviousNDays => Get();
        internal static string RangeType_PreviousNMonths => Get();
        internal static string RangeType_PreviousNQuarters => Get();
        internal static string RangeType_PreviousNWeeks => Get();
        internal static string RangeType_PreviousNYears => Get();
        internal static string RangeType_YearToDate => Get();
        internal static string Today => Get();
        internal static string Tomorrow => Get();
        internal static string UnexpectedDateType => Get();
        internal static string Yesterday => Get();
        /// <summary>
        /// Lower-case keys such as this one must match the resource entry exactly, letter case
        /// included, since the lookup here does not ignore case.
        /// </summary>
        internal static string cancel_Text => Get();
        /// <summary>
        /// The key is the property name letter for letter, so its spelling must be kept identical
        /// in the resource file.
        /// </summary>
        internal static string chooseMonthLable_Text => Get();
        internal static string chooseQuarterLable_Text => Get();
        internal static string chooseWeekLable_Text => Get();
        internal static string exampleMonthLabel_Text => Get();
        internal static string exampleQuarterLabel_Text => Get();
        internal static string exampleWeekLabel_Text => Get();
        internal static string exampleYearLabel_Text => Get();
        internal static string monthLabel_Text => Get();
        /// <summary>
        /// Twelve keys, Items and then Items1 to Items11. The list runs in ordinal order, so
        /// Items10 and Items11 sit before Items2, and the suffix, not the position, picks the
        /// entry.
        /// </summary>
        internal static string monthSelection_Items => Get();
        internal static string monthSelection_Items1 => Get();
        internal static string monthSelection_Items10 => Get();
        internal static string monthSelection_Items11 => Get();
        internal static string monthSelection_Items2 => Get();
        internal static string monthSelection_Items3 => Get();
        internal static string monthSelection_Items4 => Get();
        internal static string monthSelection_Items5 => Get();
        internal static string monthSelection_Items6 => Get();
        internal static string monthSelection_Items7 => Get();
        internal static string monthSelection_Items8 => Get();
        internal static string monthSelection_Items9 => Get();
        internal static string ok_Text => Get();
        internal static string quarterLabel_Text => Get();
        /// <summary>
        /// Four keys, Items and Items1 to Items3, each read separately.
        /// </summary>
        internal static string quarterSelection_Items => Get();
        internal static string quarterSelection_Items1 => Get();
        internal static string quarterSelection_Items2 => Get();
        internal static string quarterSelection_Items3 => Get();
        internal static string weekLabel_Text => Get();
        /// <summary>
        /// Fifty-three keys, Items and Items1 to Items52. As with the month keys, the numeric
        /// suffix names the entry, so Items9 at the end of the list is the tenth key by suffix.
        /// </summary>
        internal static string weekSelection_Items => Get();
        internal static string weekSelection_Items1 => Get();
        internal static string weekSelection_Items10 => Get();
        internal static string weekSelection_Items11 => Get();
        internal static string weekSelection_Items12 => Get();
        internal static string weekSelection_Items13 => Get();
        internal static string weekSelection_Items14 => Get();
        internal static string weekSelection_Items15 => Get();
        internal static string weekSelection_Items16 => Get();
        internal static string weekSelection_Items17 => Get();
        internal static string weekSelection_Items18 => Get();
        internal static string weekSelection_Items19 => Get();
        internal static string weekSelection_Items2 => Get();
        internal static string weekSelection_Items20 => Get();
        internal static string weekSelection_Items21 => Get();
        internal static string weekSelection_Items22 => Get();
        internal static string weekSelection_Items23 => Get();
        internal static string weekSelection_Items24 => Get();
        internal static string weekSelection_Items25 => Get();
        internal static string weekSelection_Items26 => Get();
        internal static string weekSelection_Items27 => Get();
        internal static string weekSelection_Items28 => Get();
        internal static string weekSelection_Items29 => Get();
        internal static string weekSelection_Items3 => Get();
        internal static string weekSelection_Items30 => Get();
        internal static string weekSelection_Items31 => Get();
        internal static string weekSelection_Items32 => Get();
        internal static string weekSelection_Items33 => Get();
        internal static string weekSelection_Items34 => Get();
        internal static string weekSelection_Items35 => Get();
        internal static string weekSelection_Items36 => Get();
        internal static string weekSelection_Items37 => Get();
        internal static string weekSelection_Items38 => Get();
        internal static string weekSelection_Items39 => Get();
        internal static string weekSelection_Items4 => Get();
        internal static string weekSelection_Items40 => Get();
        internal static string weekSelection_Items41 => Get();
        internal static string weekSelection_Items42 => Get();
        internal static string weekSelection_Items43 => Get();
        internal static string weekSelection_Items44 => Get();
        internal static string weekSelection_Items45 => Get();
        internal static string weekSelection_Items46 => Get();
        internal static string weekSelection_Items47 => Get();
        internal static string weekSelection_Items48 => Get();
        internal static string weekSelection_Items49 => Get();
        internal static string weekSelection_Items5 => Get();
        internal static string weekSelection_Items50 => Get();
        internal static string weekSelection_Items51 => Get();
        internal static string weekSelection_Items52 => Get();
        internal static string weekSelection_Items6 => Get();
        internal static string weekSelection_Items7 => Get();
        internal static string weekSelection_Items8 => Get();
        internal static string weekSelection_Items9 => Get();
        internal static string yearLabel_Text => Get();
    }
}
