/*
 * Opens the device's image or video picker by fetching the current Unity activity and passing it
 * to a static Java method; the two methods differ only in which Java method they call.
 */
using UnityEngine;
 
 namespace AndroidPicker {
     public class BrowseGallery {
         public  static void BrowseImage()
         {
 			using (var jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
 			using (var jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
 			{
 				var jb = new AndroidJavaClass("com.astricstore.android.AndroidPicker");
 				jb.CallStatic("BrowseForImage", jo);
 			}
         }
        public  static void BrowseVideo()
         {
 			using (var jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
 			using (var jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
 			{
 				var jb = new AndroidJavaClass("com.astricstore.android.AndroidPicker");
 				jb.CallStatic("BrowseForVideo", jo);
 			}
         }
 	}
 }
