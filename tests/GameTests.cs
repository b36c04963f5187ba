/*
 * Drives the game through Play's commands and frames and checks the visible results: boat choice
 * on the menu, the screens leading to the race, Escape handling, scrolling water and sky, and race
 * collisions. Every test starts from a fresh menu built by the constructor.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// The engine's time, scale and quit flag are static and outlive a test, so they are reset; the
	/// empty command plays the frame that loads the menu.
	/// </summary>
	public GameTests() {
		Time.time = 0;
		Time.timeScale = 1;
		Application.quit = false;
		Play.Begin();
		Play.Command("");
	}

	static bool Shown(string name) => GameObject.Find(name) != null;

	static void Race() {
		Application.LoadLevel(2);
		Play.Command("");
	}

	[Fact]
	public void ArrowsChooseBoatWithinOneAndTwo() {
		Play.Command("click right");
		Assert.Equal(-9.16f, GameObject.Find("marker").transform.position.x);
		Assert.True(Shown("boat2") && !Shown("boat1"));
		Play.Command("click right");
		Assert.Equal(2, pressright.choice);
		Play.Command("click left");
		Assert.Equal(0.78f, GameObject.Find("marker").transform.position.x);
		Assert.True(Shown("boat1") && !Shown("boat2"));
		Play.Command("click left");
		Assert.Equal(1, pressright.choice);
	}

	[Fact]
	public void ScreensLeadFromChoiceToRace() {
		Play.Command("click select");
		Assert.True(Shown("Rank") && !Shown("Boatselection"));
		Play.Command("click back");
		Assert.True(Shown("Boatselection") && !Shown("Rank"));
		Play.Command("click select");
		// Sent directly so no frame runs before the asserts; the next frame is expected to bring
		// level 2.
		GameObject.Find("go").SendMessage("OnMouseDown");
		Assert.True(Shown("Loading") && !Shown("Rank") && !Shown("game"));
		Play.Command("");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void EscapeQuitsMenuButRaceGoesHomeFirst() {
		Play.Command("esc");
		Assert.True(Application.quit);
		Application.quit = false;
		Race();
		// Played as a bare frame, unlike Command("esc"), so Escape stays held into the next
		// command's frame as well.
		Input.held = Input.pressed = KeyCode.Escape;
		Application.Frame();
		Play.Command("");
		Assert.True(Shown("App") && !Shown("cartilt") && !Application.quit);
		Play.Command("esc");
		Assert.True(Application.quit);
	}

	[Fact]
	public void WaterAndSkyScrollWithTime() {
		Race();
		Play.Command("wait 1");
		Assert.Equal(new Vector2(Time.time * 0.02f, Time.time * 0.02f), GameObject.Find("water").GetComponent<Renderer>().material.mainTextureOffset);
		Assert.Equal(new Vector2(Time.time * 0.5f, Time.time * 0.5f), GameObject.Find("sky").GetComponent<Renderer>().material.mainTextureOffset);
	}

	[Fact]
	public void EnemyHitsOpenCubeAndNinthEndsRace() {
		Race();
		Play.Command("hit red");
		var cube = GameObject.Find("cube").GetComponent<BoxCollider>();
		for (int hit = 1; hit <= 9; hit++) {
			Play.Command("hit enemy");
			Assert.Equal(hit != 3 && hit != 6, cube.enabled);
			Assert.Equal(hit == 9, Shown("failwindow"));
			// After the third and sixth hits the cube is off, and a 15-second wait must turn it
			// back on.
			if (!cube.enabled) {
				Play.Command("wait 15");
				Assert.True(cube.enabled);
			}
		}
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void WrongWayHidesRedAndGateForAWhile() {
		Race();
		Play.Command("hit red");
		Play.Command("wait 1.9");
		Assert.False(Shown("red"));
		Play.Command("wait 0.1");
		Assert.True(Shown("red"));
		Play.Command("hit white");
		Assert.True(Shown("wrongtext") && !Shown("gate"));
		Play.Command("wait 1");
		Assert.False(Shown("wrongtext") || Shown("gate"));
		Play.Command("wait 2");
		Assert.True(Shown("gate"));
	}
}
