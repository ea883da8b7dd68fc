/*
 * Drives the game's scripts through the stub engine and checks what they leave in shared static
 * state, the camera, spawned clones and the PlayerPrefs file. A scene is built by scene, which
 * makes a fresh camera, resets screen and level state and sends Start; frames then sends Update
 * and OnGUI a number of times. Because the scripts' fields are static, each test first clears or
 * fills them with setAll before building its scene.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share static state, so every test sits in this one class and sets what it reads.
public class gameTests {

	// The scene as the game has it: the main camera at the origin turned yaw -90, the script on an object.
	static T scene<T> () where T : MonoBehaviour {
		GameObject cam = new GameObject("Main Camera");
		// Each call replaces Camera.main, so a test never reads a camera moved by an earlier one.
		cam.transform.rotation = Quaternion.Euler(0, -90, 0);
		Camera.main = cam.AddComponent<Camera>();
		Time.deltaTime = 1f / 60;
		Screen.width = 1920;
		Screen.height = 1080;
		// LoadLevel only sets this static and nothing else clears it, so a level loaded in one
		// test would otherwise leak into the next.
		Application.loadedLevelName = null;
		GameObject game = new GameObject(typeof(T).Name);
		T script = game.AddComponent<T>();
		game.SendMessage("Start");
		return script;
	}

	/// <summary>
	/// Each frame sends Update before OnGUI, as the host's run command does; at 1/60 s per frame,
	/// 120 frames is two seconds.
	/// </summary>
	static void frames (Component script, int count) {
		for (int i = 0; i < count; i++) {
			script.gameObject.SendMessage("Update");
			script.gameObject.SendMessage("OnGUI");
		}
	}

	/// <summary>
	/// SetValue throws if any public static field can't hold an int, so this suits only types whose
	/// static fields are all ints.
	/// </summary>
	static void setAll (System.Type type, int value) {
		foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static)) {
			field.SetValue(null, value);
		}
	}

	static float z { get { return Camera.main.transform.position.z; } }

	[Fact]
	public void mineCameraStopsAtTheFirstResourceNotOwned () {
		setAll(typeof(buttPress), 0);
		setAll(typeof(camMove), 0);
		camMove game = scene<camMove>();
		// Traced: stop 2 needs z past 7, stop 3 past 14; with nothing owned, a third request
		// leaves the camera where it was.
		for (int stop = 2; stop <= 3; stop++) {
			camMove.rightMov = 1;
			frames(game, 120);
			Assert.Equal(stop, camMove.camPos);
			Assert.Equal(0, camMove.rightMov);
			Assert.True(z > (stop - 1) * 7);
		}
		float locked = z;
		camMove.rightMov = 1;
		frames(game, 120);
		Assert.Equal(3, camMove.camPos);
		Assert.Equal(locked, z);
		camMove.rightMov = 0;
		camMove.leftMov = 1;
		frames(game, 120);
		Assert.Equal(2, camMove.camPos);
		Assert.Equal(0, camMove.leftMov);
		Assert.True(z < 7);
	}

	[Fact]
	public void mineLockFollowsOwnershipAndTheLastStopLoadsFinal () {
		setAll(typeof(buttPress), 0);
		setAll(typeof(camMove), 0);
		buttPress.goldOn2 = 1;
		camMove game = scene<camMove>();
		frames(game, 1);
		Assert.Equal(4, camMove.camLock);
		// With every resource owned, seven requests reach stop 8, and one more frame with a
		// request loads final.
		setAll(typeof(buttPress), 1);
		for (int stop = 2; stop <= 8; stop++) {
			camMove.rightMov = 1;
			frames(game, 120);
			Assert.Equal(stop, camMove.camPos);
		}
		Assert.Null(Application.loadedLevelName);
		camMove.rightMov = 1;
		frames(game, 1);
		Assert.Equal("final", Application.loadedLevelName);
	}

	[Fact]
	public void villaCameraStopsAtTheFirstPropertyNotBoughtAndTheLastLoadsShop () {
		setAll(typeof(buttPressVilla), 0);
		setAll(typeof(camMoveVilla), 0);
		camMoveVilla game = scene<camMoveVilla>();
		// Both requests end at stop 2 while nothing is bought.
		for (int i = 0; i < 2; i++) {
			camMoveVilla.rightMov = 1;
			frames(game, 120);
			Assert.Equal(2, camMoveVilla.camPos);
		}
		setAll(typeof(buttPressVilla), 1);
		for (int stop = 3; stop <= 4; stop++) {
			camMoveVilla.rightMov = 1;
			frames(game, 120);
			Assert.Equal(stop, camMoveVilla.camPos);
		}
		Assert.Null(Application.loadedLevelName);
		camMoveVilla.rightMov = 1;
		frames(game, 1);
		Assert.Equal("shop", Application.loadedLevelName);
	}

	[Fact]
	public void raisedCountersSpawnOnePopupEachAndAreReset () {
		setAll(typeof(plusText), 0);
		plusText popups = scene<plusText>();
		// Clones take this position, which prints as (1.0, 2.0, 3.0) through the invariant-culture
		// ToString.
		popups.transform.position = new Vector3(1, 2, 3);
		popups.theTextPrefab11 = new GameObject("theTextPrefab11");
		popups.theTextPrefab12 = new GameObject("theTextPrefab12");
		popups.theTextPrefab9 = new GameObject("theTextPrefab9");
		// Only positive counters spawn: 5 and 1 each give one clone and drop to 0, while -1 spawns
		// nothing and is kept.
		plusText.plusMoneyText11 = 5;
		plusText.cleanText = 1;
		plusText.plusMoneyText12 = -1;
		int before = Object.clones.Count;
		frames(popups, 1);
		Assert.Equal(new[] { "theTextPrefab11(Clone)", "theTextPrefab9(Clone)" }, Object.clones.GetRange(before, Object.clones.Count - before).ConvertAll(clone => clone.name));
		Assert.All(Object.clones.GetRange(before, 2), clone => Assert.Equal("(1.0, 2.0, 3.0)", clone.transform.position.ToString()));
		Assert.Equal(0, plusText.plusMoneyText11);
		Assert.Equal(0, plusText.cleanText);
		Assert.Equal(-1, plusText.plusMoneyText12);
		// A second gain spawns from the prefab again, not from the first popup.
		plusText.plusMoneyText11 = 1;
		frames(popups, 1);
		Assert.Equal("theTextPrefab11(Clone)", Object.clones[Object.clones.Count - 1].name);
		// A counter whose prefab is missing throws and stays raised, to be tried again next frame.
		plusText.plusMoneyText13 = 1;
		// Instantiate throws on a null original, and SendMessage invokes with DoNotWrapExceptions,
		// so the ArgumentException arrives unwrapped.
		Assert.Throws<System.ArgumentException>(() => frames(popups, 1));
		Assert.Equal(1, plusText.plusMoneyText13);
	}

	[Fact]
	public void soundButtonsSaveTheChoiceAndLoadStart () {
		soundSet game = scene<soundSet>();
		GUILayout.clicked = "On";
		frames(game, 1);
		// Save writes key=value lines to PlayerPrefs.txt in the working directory; Trim drops the
		// trailing newline.
		Assert.Equal("Sound=1", File.ReadAllText("PlayerPrefs.txt").Trim());
		Assert.Equal(1, counter.soundOn);
		Assert.Equal("start", Application.loadedLevelName);
		Application.loadedLevelName = null;
		GUILayout.clicked = "Off";
		frames(game, 1);
		Assert.Equal("Sound=0", File.ReadAllText("PlayerPrefs.txt").Trim());
		Assert.Equal(0, counter.soundOn);
		Assert.Equal("start", Application.loadedLevelName);
		Application.loadedLevelName = null;
		// The click was consumed by the last frame, so Button now answers false for every label
		// and neither file nor level appears.
		File.Delete("PlayerPrefs.txt");
		frames(game, 1);
		Assert.False(File.Exists("PlayerPrefs.txt"));
		Assert.Equal(0, counter.soundOn);
		Assert.Null(Application.loadedLevelName);
	}
}
