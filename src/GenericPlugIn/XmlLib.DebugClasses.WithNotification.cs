/*
 * Four background colour choices, numbered 0 to 3 in declaration order.
 */
namespace GenericPlugIn
{
	public enum DebugFormBackColors
	{
		Blue,
		Green,
		Pink,
		Yellow
	}
}
