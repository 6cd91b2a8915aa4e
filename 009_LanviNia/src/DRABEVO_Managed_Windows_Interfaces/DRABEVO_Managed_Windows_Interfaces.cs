// Namespace that the DRABEVO-era contract files import; it declares no types of its own here.
namespace DRABEVO_Managed_Windows_Interfaces
{
}
