/*
 * Exposes the fixed integer 30042 as a read-only static property, and every read returns that same
 * value.
 */
namespace LanviNia
{
    public static class ShowContextMenuEvent
    {
        public static int SHOW_CONTEXT_MENU { get { return 30042; } }
    }
}
