// Namespace that the contract files import; it declares no types of its own here.
namespace GTLR_Types
{
}
