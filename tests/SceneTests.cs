/*
 * Drives a fresh Scene through Frame with fixed axis lines and checks the resulting velocities and
 * the joined label and win text. Play repeats one input line for a number of frames and returns
 * only the last frame's output. xUnit builds a new instance for each test, so no test sees
 * another's scene.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
	const string Even = "P1 Health: 100 | P2 Health: 100 | ";
	Scene scene = new();

	string Play(string line, int frames)
	{
		string shown = null;
		for (int i = 0; i < frames; i++) shown = scene.Frame(line);
		return shown;
	}

	[Fact]
	public void Steering()
	{
		Play("0 1 -1 0", 1);
		Assert.Equal(new Vector3(0, 0, 10), scene.bodies[0].velocity);
		Assert.Equal(new Vector3(-10, 0, 0), scene.bodies[1].velocity);
	}

	[Fact]
	public void Bumping()
	{
		Play("1 0 -1 0", 2);
		// After four frames the balls are still apart, so health is unchanged; the fifth frame
		// brings them within 1 unit.
		Assert.Equal(Even, Play("1 0 0 0", 2));
		Assert.Equal("P1 Health: 120 | P2 Health: 80 | ", Play("1 0 0 0", 1));
	}

	[Fact]
	public void KnockOut()
	{
		Play("1 0 0 0", 8);
		Assert.Equal("P1 Health: 220 | P2 Health: -20 | Player 1 wins!", Play("-1 0 0 0", 20));
	}

	[Fact]
	public void HealthLabels()
	{
		scene.balls[1].GetComponent<playerHealth>().health = 42;
		Assert.Equal("P1 Health: 100 | P2 Health: 42 | ", Play("0 0 0 0", 1));
	}

	[Fact]
	public void ContactWithAnotherObjectChangesNoHealth()
	{
		Play("1 0 0 0", 3);
		// The other object here is not a ball, so health must stay even.
		scene.Send(scene.balls[0], "OnCollisionEnter", new Collision { gameObject = scene.win });
		Assert.Equal(Even, Play("0 0 0 0", 1));
	}

	[Fact]
	public void WinnerWithAnotherNumberLeavesTheText()
	{
		winScript win = scene.win.GetComponent<winScript>();
		win.winner(1);
		win.winner(3);
		// winner(1) shows "Player 2 wins!", and the later winner(3) must leave that text in place.
		Assert.Equal("Player 2 wins!", scene.win.GetComponent<UnityEngine.UI.Text>().text);
	}
}
