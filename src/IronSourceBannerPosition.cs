/// <summary>
/// Lists banner screen positions, numbered from 1, so BOTTOM equals 2.
/// </summary>
public enum IronSourceBannerPosition
{
	TOP = 1,
	BOTTOM
}
