using System;
using System.IO;
using CnControls;
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest {

	[Fact]
	public void SoundSwitchesVolumeAndIconsAndStartShowsIconsForTheVolume() {
		Start("level1");
		Assert.False(Shown("pausemenu") || Shown("soundon"));
		Assert.True(Shown("soundoff"));
		Run("uimanager soundmute");
		Assert.Equal(0, AudioListener.volume);
		Assert.True(Shown("soundon") && !Shown("soundoff"));
		Run("load level1", "wait 0.1");
		Assert.True(Shown("soundon") && !Shown("soundoff"));
		Run("uimanager soundunmute");
		Assert.Equal(1, AudioListener.volume);
		Assert.True(Shown("soundoff") && !Shown("soundon"));
	}

	[Fact]
	public void PauseAsksForAnAdAndStopsTimeAndAudioUntilResumed() {
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		Start("level1", "uimanager pauseit");
		Assert.Contains("interstitial", log.ToString());
		Assert.Equal(1, PlayerPrefs.GetInt("ispause"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause && Shown("pausemenu"));
		Run("uimanager resumit");
		Assert.Equal(0, PlayerPrefs.GetInt("ispause"));
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause || Shown("pausemenu"));
	}

	[Fact]
	public void SoundmuteAtVolumeZeroChangesNothing() {
		Start("level1");
		AudioListener.volume = 0;
		Run("uimanager soundmute");
		Assert.Equal(0, AudioListener.volume);
		Assert.True(Shown("soundoff") && !Shown("soundon"));
	}

	[Fact]
	public void RestartResetsTheProgressAndReloadsHalfASecondLater() {
		Start("level1", "pref star 3", "pref counterc1 3", "pref counterc2 3", "pref checkpointvalue 3");
		GameObject before = GameObject.Find("uimanager");
		Run("uimanager restart", "wait 0.4");
		Assert.Equal(0, PlayerPrefs.GetInt("star") + PlayerPrefs.GetInt("counterc1") + PlayerPrefs.GetInt("counterc2") + PlayerPrefs.GetInt("checkpointvalue"));
		Assert.Same(before, GameObject.Find("uimanager"));
		Run("wait 0.2");
		Assert.Equal("level1", Engine.scene);
		Assert.NotSame(before, GameObject.Find("uimanager"));
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 0)]
	public void MainMenuGivesTheVolumeBackUnlessSmIsSet(int sm, float volume) {
		Start("level1", "pref sm " + sm, "uimanager soundmute", "uimanager pauseit", "uimanager tomainmune");
		Assert.Equal(volume, AudioListener.volume);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.Equal("menusence", Engine.scene);
	}

	[Fact]
	public void MusicOutlivesALoadUntilLevel1EndsItAndIsKeptWhenMadeAgain() {
		string[] music = { "music", "music1", "music2", "music3" };
		Start("menusence", "load other");
		Assert.All(music, name => Assert.True(Shown(name)));
		Assert.Equal(1, PlayerPrefs.GetInt("ins3"));
		Run("load level1", "wait 0.02");
		Assert.All(music, name => Assert.False(Shown(name)));
		Run("load menusence", "load other");
		Assert.All(music, name => Assert.True(Shown(name)));
	}

	[Fact]
	public void TriggersRemoveTheirObjectOnlyForTheirTag() {
		Start("level1", "trap OnTriggerEnter2D threelife", "fall OnTriggerEnter2D p");
		Assert.True(Shown("coin") && Shown("block"));
		Run("trap OnTriggerEnter2D p", "fall OnTriggerEnter2D threelife");
		Assert.False(Shown("coin") || Shown("block"));
	}

	[Fact]
	public void JumpFollowsThePointerUntilDisabled() {
		Start("level1", "jump OnPointerDown");
		Assert.True(CnInputManager.GetButton("Jump"));
		Run("jump OnPointerUp");
		Assert.False(CnInputManager.GetButton("Jump"));
		Run("jump OnPointerDown");
		GameObject.Find("jump").SetActive(false);
		Assert.False(CnInputManager.GetButton("Jump"));
	}

	[Fact]
	public void SensitiveJoystickShapesBothAxesKeepingTheSign() {
		Start("level1");
		GameObject.Find("joystick").GetComponent<SensitiveJoystick>().SensitivityCurve =
			new AnimationCurve(new Keyframe(0, 0, 0, 0), new Keyframe(1, 1, 0, 0));
		Run("joystick OnDrag -12.5 37.5");
		Assert.Equal(-0.15625f, CnInputManager.GetAxis("Horizontal"), 4);
		Assert.Equal(0.84375f, CnInputManager.GetAxis("Vertical"), 4);
	}
}
