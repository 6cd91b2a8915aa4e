/*
 * Declares enums for report grouping, last-modified filtering and sort orders, and the preferences
 * model. That model has four per-list sort orders, save, reset, defaults and a data-file path.
 */
using GTL_transport_Interfaces;
using SybeTix;

namespace GTL_transport_Interfaces
{
	public enum ReportGrouping
	{
				NONE,	
				SERVER_URL	
		}
	public enum ReportLastModifiedFilter
	{
				ALL,	
				LAST_DAY,	
				LAST_WEEK,	
				LAST_MONTH,	
				CUSTOM	
		}
	public enum ReportSectionSortOrder
	{
				NONE,	
				SERVER_URL	
		}
	/// <summary>
	/// None of these enums sets explicit values, so C# numbers the members from 0 in order: NONE is
	/// 0, REPORT_NAME is 1 and HISTORY_RELEVANCE is 8. Reordering members changes any stored ints.
	/// </summary>
	public enum ReportSortOrder
	{
				NONE,	
				REPORT_NAME,	
				SERVER_URL,	
				SERVER_CREATED,	
				SERVER_LAST_UPDATE,	
				DISPLAY_RECORD_CREATED,	
				DISPLAY_RECORD_UPDATED,	
				DISPLAY_RECORD_LAST_VIEW,	
				HISTORY_RELEVANCE	
		}
	public interface IApplicationPreferences : ITransportModel
	{
		IApplicationPreferences defaultPreferences();
		void save();
		void reset();
		ReportSortOrder searchReportSortOrder { get; set; }
		ReportSortOrder subscribedReportSortOrder { get; set; }
		ReportSortOrder historyReportSortOrder { get; set; }
		ReportSortOrder favoritesReportSortOrder { get; set; }
		string getDataFilePath();
	}
}
