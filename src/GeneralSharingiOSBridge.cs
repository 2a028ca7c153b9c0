/*
 * Passes an image path straight to ShareSheet.Share for sharing.
 */
using UnityEngine;

public class GeneralSharingiOSBridge
{
	public static void ShareImage(string imagePath)
	{
		ShareSheet.Share(imagePath);
	}
}
