using UnityEngine;

public class GeneralSharingiOSBridge
{
	public static void ShareImage(string imagePath, string message)
	{
		ShareSheet.Share(imagePath, message);
	}
}
