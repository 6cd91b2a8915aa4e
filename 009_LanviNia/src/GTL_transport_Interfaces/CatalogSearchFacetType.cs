/*
 * Sixteen facet kinds for catalog searches; default(T) is FACET_ASSET_TYPE, not FACET_UNKNOWN,
 * which sits last at 15, and inserting a member shifts every later value.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum CatalogSearchFacetType
{
FACET_ASSET_TYPE,
FACET_CREATED_BY,
FACET_DATE_ANALYZED,
FACET_DATE_CREATED,
FACET_DATE_MODIFIED,
FACET_DESCRIPTION,
FACET_FOLDER,
FACET_FOLDER_NAME,
FACET_LABEL,
FACET_MODIFIED_BY,
FACET_NAME,
FACET_REPORT_DATA,
FACET_REPORT_DATA_ITEM,
FACET_REPORT_OBJECT_TYPE,
FACET_REPORT_TEXT,
FACET_UNKNOWN
}
}
