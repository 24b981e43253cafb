/*
 * Drives the picker from the command line: it prints each event it receives, calls the browse
 * method named by the first argument, then sends the third argument to the listener method named
 * by the second.
 */
using static System.Console;

class Example : AndroidPickerEventListener {
	static void Main(string[] args) {
		onError += error => WriteLine("onError " + error);
		onImageLoad += (path, texture) => WriteLine("onImageLoad " + path);
		onVideoLoad += (path, movie) => WriteLine("onVideoLoad " + path);
		onContactSelect += (name, numbers, emails) => WriteLine($"onContactSelect {name} | {string.Join(", ", numbers)} | {string.Join(", ", emails)}");
		onCancel += () => WriteLine("onCancel");
		(args[0] == "BrowseContact" ? typeof(AndroidPicker.BrowsePhonebook) : typeof(AndroidPicker.BrowseGallery)).GetMethod(args[0]).Invoke(null, null);
		new AndroidPickerEventListener().SendMessage(args[1], args[2]);
	}
}
