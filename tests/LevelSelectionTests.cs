using UnityEngine;
using Xunit;

public class LevelSelectionTests : SceneTest {

	[Fact]
	public void StartShowsTheSavedCardOrTheFirstOnTheFirstRun() {
		Start("chselection", "wait 0.5");
		Assert.Equal(2, PlayerPrefs.GetInt("levelselection"));
		Assert.Equal("in out out out out", Cards());
		Assert.Equal(1, PlayerPrefs.GetInt("created3"));
		Assert.Equal(0, PlayerPrefs.GetInt("ins"));
		Run("pref levelselection 4", "load chselection", "wait 0.5");
		Assert.Equal("out out in out out", Cards());
	}

	[Fact]
	public void ForwardAndBackMoveOneCardAndShowTheOverlaysForAWhile() {
		Start("chselection", "uimanager mynewbackword");
		Assert.Equal(2, PlayerPrefs.GetInt("levelselection"));
		Assert.False(Shown("o1"));
		Run("uimanager mynewforward");
		Assert.Equal(3, PlayerPrefs.GetInt("levelselection"));
		Assert.True(Shown("o1") && Shown("o2"));
		Run("wait 0.7");
		Assert.False(Shown("o1") || Shown("o2"));
		Assert.Equal("out in out out out", Cards());
		Run("uimanager mynewbackword", "wait 0.7");
		Assert.Equal(2, PlayerPrefs.GetInt("levelselection"));
		Assert.Equal("in out out out out", Cards());
	}

	[Theory]
	[InlineData("mylevel1", "level1", 0)]
	[InlineData("restart", "chselection", 0)]
	[InlineData("mybacknew", "chselection", 1)]
	public void ButtonsLoadTheirScene(string button, string scene, int gameover) {
		Start("chselection");
		GameObject before = GameObject.Find("uimanager");
		Run("uimanager " + button);
		Assert.Equal(scene, Engine.scene);
		Assert.NotSame(before, GameObject.Find("uimanager"));
		Assert.Equal(gameover, PlayerPrefs.GetInt("gameover"));
	}

	[Fact]
	public void PauseCardStopsTimeHalfASecondLaterUntilResumedOrLeft() {
		Start("chselection", "uimanager mynewforward", "wait 0.7", "uimanager pauseit", "wait 0.3");
		Assert.Equal(1, Time.timeScale);
		Assert.StartsWith("in ", Cards());
		Assert.False(Shown("pausebutton"));
		Run("wait 0.3");
		Assert.Equal(0, Time.timeScale);
		Run("uimanager resumit");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Shown("pausebutton"));
		Run("uimanager pauseit", "wait 1", "uimanager tomainmune");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("menusence", Engine.scene);
	}

	[Fact]
	public void MuteFlagHidesOrShowsTheSoundObject() {
		Start("chselection", "pref mmute 2");
		Assert.True(Shown("sound"));
		Run("pref mmute 1");
		Assert.False(Shown("sound"));
		Run("pref mmute 2");
		Assert.False(Shown("sound"));
		Run("pref mmute 0");
		Assert.True(Shown("sound"));
	}

	[Fact]
	public void VersionIsOnePointSix() {
		Assert.Equal("1.6", AMMSettings.VERSION_NUMBER);
	}
}
