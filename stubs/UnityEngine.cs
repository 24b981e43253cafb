// Stand-in for Unity's engine: what the scripts call.
using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// This stub runs the coroutine to completion at once, whereas Unity advances it across
		/// frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) {} }
		public void SendMessage(string methodName, object value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new[] {value});
	}
	public class Texture2D {}
	public class MovieTexture {}
	public class WWW {
		public string error;
		public Texture2D texture;
		public MovieTexture movie;
		public WWW(string url) {
			try { File.ReadAllBytes(url.Substring(7)); texture = new Texture2D(); movie = new MovieTexture(); }
			catch (Exception e) { error = e.Message; }
		}
	}
	public class AndroidJavaObject : IDisposable { public void Dispose() {} }
	public class AndroidJavaClass : AndroidJavaObject {
		string name;
		public AndroidJavaClass(string name) => this.name = name;
		public T GetStatic<T>(string field) => default(T);
		public void CallStatic(string method, params object[] args) => Console.WriteLine(name + "." + method);
	}
}
