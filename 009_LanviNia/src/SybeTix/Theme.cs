/*
 * Display theme choice, with implicit values DARK 0 and LIGHT 1.
 */
namespace SybeTix
{
	public enum Theme
	{
				DARK,	
				LIGHT	
		}
}
