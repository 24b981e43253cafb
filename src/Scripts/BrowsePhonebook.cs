/*
 * Opens the contact picker by passing the current Unity activity to a static Java method, as the
 * gallery methods do.
 */
using UnityEngine;

 namespace AndroidPicker {
     public class BrowsePhonebook {
         public  static void BrowseContact()
         {
 			using (var jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
 			using (var jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
 			{
 				var jb = new AndroidJavaClass("com.astricstore.android.AndroidPicker");
 				jb.CallStatic("BrowseForContact", jo);
 			}
         }
	}
 }
