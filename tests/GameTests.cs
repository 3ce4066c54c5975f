/*
 * xUnit tests that drive the console game through Game.Open and Game.Tap, then check the captured
 * console text, Application.loadedLevelName and the static fields of the game classes. The
 * constructor points PlayerPrefs at a new temporary file, resets the pointer and sends Console.Out
 * into a StringWriter, and Dispose undoes both. Output builds up across every Open and Tap in a
 * test, so assertions search or count lines in the whole transcript rather than in one call's
 * output.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Game state is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests : IDisposable {
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();
	/// <summary>
	/// GetTempFileName creates an empty file, so PlayerPrefs reads zero lines from it and every
	/// test starts with no saved wins.
	/// </summary>
	readonly string prefs = Path.GetTempFileName();

	public GameTests() {
		// Setting path also drops the cached table, so values read by an earlier test do not carry
		// over.
		PlayerPrefs.path = prefs;
		// A tooth tap leaves mousePosition at that tooth's centre, and the field is static, so
		// each test starts again from the origin.
		Input.mousePosition = new Vector3();
		Console.SetOut(output);
	}

	public void Dispose() {
		Console.SetOut(console);
		File.Delete(prefs);
	}

	/// <summary>
	/// First throws when no such component exists, so a level that lacks it fails the test here.
	/// </summary>
	static T Find<T>() where T : Component {
		return Engine.objects.Select(o => o.GetComponent<T>()).First(c => c != null);
	}

	/// <summary>
	/// The returned text is the whole transcript of this test so far, not only what this call
	/// printed.
	/// </summary>
	string Play(string level, params string[] taps) {
		Game.Open(level);
		foreach (string tap in taps) Game.Tap(tap);
		return output.ToString();
	}

	// The challenge's safe teeth, in order, skipping the biting one.
	static string[] Safe(int count) {
		// Range(1, 9) gives teeth 1 to 9, the nine teeth of a challenge stage; with bite 3 and
		// count 4 this gives teeth1, teeth2, teeth4 and teeth5.
		int bite = Find<touchh>().BiteTeeth;
		return Enumerable.Range(1, 9).Where(n => n != bite).Take(count).Select(n => "teeth" + n).ToArray();
	}

	string Win(string level) {
		Game.Open(level);
		// Taps as many safe teeth as ChanWin asks, which is 4 in every challenge that Game builds.
		foreach (string tap in Safe(Find<ChanTouch>().ChanWin)) Game.Tap(tap);
		return output.ToString();
	}

	static int Count(string text, string line) {
		// Whole lines must match exactly; TrimEnd removes a '\r' left by "\r\n" newlines.
		return text.Split('\n').Count(l => l.TrimEnd() == line);
	}

	[Fact]
	public void StartMenuOpensThePickersTheUrlAndQuits() {
		// "nope" is neither a tooth nor a button, so Tap prints a notice and runs no frame.
		string text = Play("Start", "MoreGames", "nope");
		Assert.Contains("screen Start: [PLAY] [MoreGames] [EXIT] [Challenge Mode]", text);
		Assert.Contains("open url: https://moregames.example/developer", text);
		Assert.Contains("nothing named nope here", text);
		Play("Start", "PLAY");
		Assert.Equal("PlayMenu", Application.loadedLevelName);
		Play("Start", "Challenge Mode");
		Assert.Equal("ChanMenu", Application.loadedLevelName);
		Assert.Equal(1, Count(Play("Start", "EXIT"), "quit"));
		Assert.True(Application.quitting);
		// quitting is static and the host loop checks it, so it is cleared for later tests.
		Application.quitting = false;
	}

	[Fact]
	public void StagePickerOpensStagesLockedSlotsAndStores() {
		Play("PlayMenu", "cro");
		Assert.Equal("cro", Application.loadedLevelName);
		// With no saved wins, the locked slot's label sends the player to ChanMenu instead of a
		// stage.
		Play("PlayMenu", "croo2");
		Assert.Equal("ChanMenu", Application.loadedLevelName);
		// SetInt writes straight to this test's temporary file, so the next Open sees five wins.
		PlayerPrefs.SetInt("C1Wins", 5);
		Play("PlayMenu", "cro2");
		Assert.Equal("croy", Application.loadedLevelName);
		string text = Play("PlayMenu", "StartSkin3", "StartSkin2", "Back");
		Assert.Contains("open url: market://details?id=com.example.Wake", text);
		Assert.Contains("open url: market://details?id=com.example.Rope", text);
		Assert.Equal("Start", Application.loadedLevelName);
	}

	[Fact]
	public void ChallengePickerOpensChallengesAndIgnoresLockedSlots() {
		Play("ChanMenu", "cro");
		Assert.Equal("Chan01", Application.loadedLevelName);
		// The locked slot "croo2" keeps ChanMenu loaded, and the screen line confirms it is still
		// the label shown.
		Assert.Contains("screen ChanMenu: [Back] [StartSkin3] [StartSkin2] [cro] [croo2]", Play("ChanMenu", "croo2"));
		Assert.Equal("ChanMenu", Application.loadedLevelName);
		Play("ChanMenu", "Back");
		Assert.Equal("Start", Application.loadedLevelName);
	}

	[Fact]
	public void GatesOpenAtExactlyTheirTargetInBothPickers() {
		int[] targets = { 5, 5, 5, 10, 10, 15, 20 };
		string[] stages = { "croy", "crop", "croBlue", "croB", "crocowboy", "croPrite", "croSaa" };
		// For k = 3: C4Wins at 11 hides cro5 from ChanMenu, while exactly 10 opens croB from
		// PlayMenu and Chan05 from ChanMenu.
		for (int k = 0; k < 7; k++) {
			string key = "C" + (k + 1) + "Wins", slot = "cro" + (k + 2);
			PlayerPrefs.SetInt(key, targets[k] + 1);
			Assert.DoesNotContain("[" + slot + "]", Play("ChanMenu"));
			PlayerPrefs.SetInt(key, targets[k]);
			Play("PlayMenu", slot);
			Assert.Equal(stages[k], Application.loadedLevelName);
			Play("ChanMenu", slot);
			Assert.Equal("Chan0" + (k + 2), Application.loadedLevelName);
		}
	}

	[Fact]
	public void LoadingScreenOpensEachLevelAndStaysOnOthers() {
		string[] levels = { "cro", "croy", "crop", "croBlue", "croB", "crocowboy", "croPrite", "croSaa",
			"Chan01", "Chan02", "Chan03", "Chan04", "Chan05", "Chan06", "Chan07", "Chan08" };
		for (int n = 0; n <= 17; n++) {
			// levelcango is static and is set before Open. Values 1 to 16 pick levels[n - 1],
			// while 0 and 17 leave Preload loaded.
			PlayMenu.levelcango = n;
			Play("Preload");
			Assert.Equal(n >= 1 && n <= 16 ? levels[n - 1] : "Preload", Application.loadedLevelName);
		}
	}

	[Fact]
	public void InfoGoesBackToStart() {
		Play("Info", "Back");
		Assert.Equal("Start", Application.loadedLevelName);
	}

	[Fact]
	public void ATappedToothGoesDownOnceAndTheBiteEndsTheRound() {
		Game.Open("cro");
		// The safe tooth is teeth1 unless teeth1 is the biting tooth, in which case it is teeth2.
		int bite = Find<touchh>().BiteTeeth, safe = bite == 1 ? 2 : 1;
		Game.Tap("teeth" + safe);
		Game.Tap("teeth" + safe);
		string text = output.ToString();
		Assert.Equal(1, Count(text, "animation: teeth" + safe + " plays default"));
		Assert.Equal(1, touchh.PressTouch);
		Assert.False(touchh.chanover);
		// A third tooth, neither biting nor already pressed, checks that taps after the bite are
		// ignored.
		int other = Enumerable.Range(1, 11).First(n => n != bite && n != safe);
		Game.Tap("teeth" + bite);
		Game.Tap("teeth" + other);
		text = output.ToString();
		Assert.Equal(1, Count(text, "animation: croc plays Overp"));
		Assert.True(touchh.chanover);
		// The test expects OverClose to be false again once the bite's frames have run.
		Assert.False(touchh.OverClose);
		Assert.Equal(2, touchh.PressTouch);
		Assert.DoesNotContain("animation: teeth" + other + " plays", text);
	}

	[Fact]
	public void WinningAChallengeLowersAllTeethAndSoundsOnce() {
		Win("Chan01");
		// The bite comes after four safe teeth, so the round is won: each of the nine teeth goes
		// down once and the croc never closes.
		Game.Tap("teeth" + Find<touchh>().BiteTeeth);
		string text = output.ToString();
		for (int n = 1; n <= 9; n++) Assert.Equal(1, Count(text, "animation: teeth" + n + " plays default"));
		Assert.Equal(1, Count(text, "sound: Wina"));
		Assert.Equal(1, Count(text, "animation: win plays default"));
		Assert.DoesNotContain("Overp", text);
	}

	[Fact]
	public void TheBiteOnTheLastToothNeededWinsNothing() {
		Game.Open("Chan01");
		int bite = Find<touchh>().BiteTeeth;
		// Three safe teeth, then the bite, ends the round before the fourth; the extra safe tap
		// afterwards changes nothing.
		foreach (string tap in Safe(Find<ChanTouch>().ChanWin - 1).Append("teeth" + bite)) Game.Tap(tap);
		Game.Tap(Safe(1)[0]);
		string text = output.ToString();
		Assert.Contains("animation: croc plays Overp", text);
		Assert.DoesNotContain("sound: Wina", text);
		Assert.Equal(0, PlayerPrefs.GetInt("C1Wins", 0));
	}

	[Fact]
	public void AWinIsCountedSavedAndShownAndSurvivesARestart() {
		Win("Chan03");
		// Chan03's target is 5, so one win makes the counter read "Win5/1".
		Game.Tap("teeth" + Find<touchh>().BiteTeeth);
		Assert.EndsWith("counter: Win5/1", output.ToString().TrimEnd());
		// Setting the path again drops the cache, so this reads the count back from the file.
		PlayerPrefs.path = prefs;
		Assert.Equal(1, PlayerPrefs.GetInt("C3Wins", 0));
		Assert.Contains("counter: Win5/1", Play("Chan03"));
	}

	[Fact]
	public void TheCountStopsAtItsTarget() {
		// Starting at the target of 10, a further win leaves both the static count and the saved
		// count at 10.
		PlayerPrefs.SetInt("C4Wins", 10);
		Win("Chan04");
		Game.Tap("teeth" + Find<touchh>().BiteTeeth);
		Assert.Equal(10, WinWin4.C4Wins);
		PlayerPrefs.path = prefs;
		Assert.Equal(10, PlayerPrefs.GetInt("C4Wins", 0));
	}

	[Fact]
	public void TheWinThatReachesTheTargetShowsTheCompletionScreen() {
		foreach (string button in new[] { "Complete!!!  Back", "StartSkin2" }) {
			// Reset on each pass, so the one win brings C1Wins from 4 to its target of 5 and both
			// completion buttons can be tried.
			PlayerPrefs.SetInt("C1Wins", 4);
			Play("ChanMenu", "cro");
			foreach (string tap in Safe(Find<ChanTouch>().ChanWin)) Game.Tap(tap);
			Assert.Contains("screen Chan01: [Complete!!!  Back] [StartSkin2] [Menu] [Exit]", output.ToString());
			Game.Tap(button);
			Assert.Equal("ChanMenu", Application.loadedLevelName);
		}
	}

	[Fact]
	public void InChallengeMenuGoesToTheChallengeMenuAndExitQuits() {
		Play("Chan02", "Menu");
		Assert.Equal("ChanMenu", Application.loadedLevelName);
		Play("Chan05", "Exit");
		Assert.True(Application.quitting);
		Application.quitting = false;
	}

	[Fact]
	public void EffectsShakeTheCameraSetSpeedsVibrateAndDrawANumber() {
		// teeth1 is tapped ten times whatever the bite. touchh counts it once, but the test
		// expects a Woop log and a vibrate line for each tap.
		string text = Play("croy", Enumerable.Repeat("teeth1", 10).ToArray());
		Assert.InRange(Find<Ran>().Number, 1, 9);
		Assert.Contains("log: " + Find<Ran>().Number, text);
		Assert.Equal(10, Count(text, "log: Woop"));
		Assert.Equal(10, Count(text, "vibrate"));
		Assert.InRange(Find<Camera>().transform.eulerAngles.x, 2f, 6.01f);
		Assert.Equal(0.5f, Find<SlowMove>().animation["move"].speed);
		Assert.Equal(0.5f, Find<OverSlow>().animation["move"].speed);
	}
}
