package com.astricstore.android;

import android.app.Activity;
import android.content.Intent;
import android.database.Cursor;
import android.net.Uri;
import android.os.Bundle;
import android.provider.ContactsContract.Contacts;
import android.provider.MediaStore.*;
import com.unity3d.player.UnityPlayer;

public class AndroidPicker extends Activity {
	public static void BrowseForImage(Activity activity) {
		browse(activity, "OnImageSuccess", Images.Media.EXTERNAL_CONTENT_URI);
	}

	public static void BrowseForVideo(Activity activity) {
		browse(activity, "OnVideoSuccess", Video.Media.EXTERNAL_CONTENT_URI);
	}

	public static void BrowseForContact(Activity activity) {
		browse(activity, "OnContactSuccess", Contacts.CONTENT_URI);
	}

	static void browse(Activity activity, String method, Uri uri) {
		activity.startActivity(new Intent(method, uri, activity, AndroidPicker.class));
	}

	protected void onCreate(Bundle state) {
		super.onCreate(state);
		startActivityForResult(new Intent(Intent.ACTION_PICK, getIntent().getData()), 0);
	}

	protected void onActivityResult(int request, int result, Intent data) {
		finish();
		String method = getIntent().getAction(), text = "", numbers = "", emails = "";
		try {
			if (result != RESULT_OK) method = "OnCancel";
			else if (method.equals("OnContactSuccess")) {
				Cursor c = query(Uri.withAppendedPath(data.getData(), "data"), "display_name", "mimetype", "data1");
				while (c.moveToNext()) {
					text = c.getString(0);
					if (c.getString(1).endsWith("/phone_v2")) numbers += ";" + c.getString(2);
					if (c.getString(1).endsWith("/email_v2")) emails += ";" + c.getString(2);
				}
				text = (text + "~" + numbers + "~" + emails).replace("~;", "~");
			} else {
				Cursor c = query(data.getData(), "_data");
				c.moveToFirst();
				text = c.getString(0);
			}
		} catch (Exception e) {
			method = "OnError";
			text = e.getMessage();
		}
		UnityPlayer.UnitySendMessage("AndroidPickerEventListener", method, text);
	}

	Cursor query(Uri uri, String... columns) {
		return getContentResolver().query(uri, columns, null, null, null);
	}
}
