/*
 * Names ad placements: a custom position, the top or the bottom.
 */
namespace AudienceNetwork
{
	public enum AdPosition
	{
		CUSTOM = 0,
		TOP = 1,
		BOTTOM = 2
	}
}
