// Stand-in for Unity's UnityPlayer, read by tests.
package com.unity3d.player;

public class UnityPlayer {
	public static String sent;

	public static void UnitySendMessage(String gameObject, String method, String text) {
		sent = gameObject + " " + method + " " + text;
	}
}
