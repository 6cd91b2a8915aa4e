/*
 * Detail kinds a tab pick result can name, OVERVIEWAXIS (0) through PARALLELAXIS (5).
 */
#pragma warning disable

namespace LanviNia {
public enum TabPickResultDetailType
{
OVERVIEWAXIS,
LEGEND,
DATAANIMATION,
MENUITEM,
MENU,
PARALLELAXIS
}
}
