package com.astricstore.android;

import static org.junit.Assert.assertEquals;
import static org.robolectric.Shadows.shadowOf;

import android.app.Activity;
import com.unity3d.player.UnityPlayer;
import org.junit.Test;
import org.junit.runner.RunWith;
import org.robolectric.*;
import org.robolectric.annotation.*;

@RunWith(RobolectricTestRunner.class)
@Config(sdk = 33)
@ConscryptMode(ConscryptMode.Mode.OFF)
public class AndroidPickerTest {
	@Test
	public void cancel() {
		Activity unity = Robolectric.setupActivity(Activity.class);
		AndroidPicker.BrowseForVideo(unity);
		Robolectric.buildActivity(AndroidPicker.class, shadowOf(unity).getNextStartedActivity()).setup().get().onActivityResult(0, 0, null);
		assertEquals("AndroidPickerEventListener OnCancel ", UnityPlayer.sent);
	}
}
