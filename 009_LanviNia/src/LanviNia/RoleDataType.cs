/*
 * Data types a role accepts, from STRING, the default, through ANY at value 8.
 */
#pragma warning disable

namespace LanviNia {
public enum RoleDataType
{
STRING,
DATETIME,
KEYWORD,
NUMBER_POSANDZERO,
NUMBER_POS,
NUMBER_POSINT,
NUMBER_ALL,
DISCRETE,
ANY
}
}
