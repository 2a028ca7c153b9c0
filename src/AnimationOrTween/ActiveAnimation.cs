/*
 * Defines three enums for animation or tween playback: direction, disable condition and enable
 * condition. The reverse-related values are -1.
 */
using UnityEngine;

namespace AnimationOrTween
{
	[DoNotObfuscateNGUI]
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}

namespace AnimationOrTween
{
	[DoNotObfuscateNGUI]
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}

namespace AnimationOrTween
{
	[DoNotObfuscateNGUI]
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}
}
