/*
 * Scales 800x480 layout coordinates to screen size; getX(400) at width 1600 gives 800.
 */
using UnityEngine;

public class Utils {
	
	
	public static float getX(float valX){
		float percent = valX / 800.0f * 100.0f;
		return percent/100.0f * Screen.width;
	}
	
	public static float getY(float valY){
		float percent = valY / 480.0f * 100.0f;
		return percent/100.0f * Screen.height;
	}
}
