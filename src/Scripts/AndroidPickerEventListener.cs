/*
 * Converts string results handed to its handler methods into static C# events, so other scripts
 * can subscribe without a reference to this component. Contact results are parsed into a name and
 * two lists. Image and video results first raise a browse event with the raw path, then start a
 * coroutine that loads the file and raises a load event or onError. Each raise is null-checked
 * because an event with no subscribers is null.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AndroidPickerEventListener: MonoBehaviour{
        public static event OnPickerError onError;
		public static event OnPickerError onImageBrowse;
		public static event OnImageLoad onImageLoad;
		public static event OnVideoLoad onVideoLoad;
		public static event OnPickerError onVideoBrowse;
		public static event OnContactSelect onContactSelect;
		public static event OnPickerCancel onCancel;

	    public delegate void OnPickerError(string err);
	    public delegate void OnImageLoad(string imgPath,Texture2D texture);
	    public delegate void OnVideoLoad(string vidPath,MovieTexture movie);
		public delegate void OnContactSelect(string name,List<string> numbers,List<string> emails);
		public delegate void OnPickerCancel();

		/// <summary>
		/// Reused for every contact: subscribers receive these same instances, which are cleared
		/// and refilled on the next contact, so copy them to keep them.
		/// </summary>
		List<string> numbers = new List<string>();
		List<string> emails = new List<string>();
		
		void OnContactSuccess(string contact){

			// Expects at least three '~' parts: the name, then ';'-separated numbers, then emails.
			// For example, "A~111;222~" gives name A, numbers [111, 222] and emails [""], since
			// splitting an empty part yields one empty string.
			string []details= contact.Split('~');

			string name =details[0];
			string []Numbers = details[1].Split(';');
			string []Emails=details[2].Split(';');

			numbers.Clear();
			emails.Clear();

			numbers.AddRange(Numbers);
			emails.AddRange(Emails);
			if(onContactSelect != null) onContactSelect(name,numbers,emails);

		}
		void OnImageSuccess(string path){
			
			if(onImageBrowse != null) onImageBrowse(path);
			StartCoroutine(LoadImage(path));
			
		}
		void OnCancel(string result){
			if(onCancel != null) onCancel();
		}
		void OnVideoSuccess(string path){
			if(onVideoBrowse != null) onVideoBrowse(path);
			StartCoroutine(LoadVideo(path));
		}		
		void OnError(string error){
			if(onError != null) onError(error);
		}		
		
		IEnumerator LoadImage(string s)
	    {
	
	        WWW imageLoader = new WWW("file://" + s);
	
	        yield return imageLoader;
	
	        if (string.IsNullOrEmpty(imageLoader.error))
	        {
				if(onImageLoad != null) onImageLoad(s,imageLoader.texture);
	        }
	        else
	        {
				if(onError != null) onError(imageLoader.error);
	        }
	
	    }
		IEnumerator LoadVideo(string s)
	    {
	
	        WWW videoLoader = new WWW("file://" + s);
	
	        yield return videoLoader;
	
	        if (string.IsNullOrEmpty(videoLoader.error))
	        {
				if(onVideoLoad != null) onVideoLoad(s,videoLoader.movie);
	        }
	        else
	        {
				if(onError != null) onError(videoLoader.error);
	        }
	
	    }
		
		
		
	}
