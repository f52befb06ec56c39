// Plays the Unity engine's part for the scripts in src/, and no more.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
	public GameObject[] balls = { new(), new() }, labels = { new(), new() };
	public GameObject win = new();
	public Rigidbody[] bodies = new Rigidbody[2];
	/// <summary>
	/// Holds whether the balls were in contact at the end of the last frame, so a contact sends
	/// OnCollisionEnter once rather than every frame.
	/// </summary>
	bool touching;

	public Scene()
	{
		win.AddComponent<Text>();
		win.AddComponent<winScript>();
		for (int i = 0; i < 2; i++)
		{
			Rigidbody rb = bodies[i] = balls[i].AddComponent<Rigidbody>();
			// Ball 0 starts at x = -2.5 and ball 1 at x = 2.5, five units apart.
			rb.position = new Vector3(i * 5 - 2.5f, 0, 0);
			playerMovement movement = balls[i].AddComponent<playerMovement>();
			movement.playerNo = i + 1;
			movement.rb = rb;
			movement.speed = 500;
			playerHealth health = balls[i].AddComponent<playerHealth>();
			health.playerNo = i + 1;
			health.rb = rb;
			health.amplifier = 1;
			health.otherPlayer = balls[1 - i];
			health.winText = win;
			labels[i].AddComponent<Text>();
			gameManager manager = labels[i].AddComponent<gameManager>();
			manager.playerNo = i + 1;
			manager.player = balls[i];
		}
		// Every object gets Awake before any gets Start, in the order balls, labels, win.
		SendAll("Awake");
		SendAll("Start");
	}

	void SendAll(string message)
	{
		foreach (GameObject obj in balls.Concat(labels).Append(win)) Send(obj, message);
	}

	public void Send(GameObject obj, string message, params object[] args)
	{
		// Only non-public instance methods are looked up, and a component without one is skipped;
		// once an object is marked destroyed, its remaining components get nothing.
		foreach (MonoBehaviour c in obj.components)
			if (!obj.destroyed)
				c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
	}

	public string Frame(string line)
	{
		// The line needs four space-separated numbers, for Horizontal1, Vertical1, Horizontal2,
		// Vertical2; fewer throws.
		string[] axes = { "Horizontal1", "Vertical1", "Horizontal2", "Vertical2" }, values = line.Split(' ');
		for (int i = 0; i < 4; i++) Input.axes[axes[i]] = float.Parse(values[i]);
		SendAll("FixedUpdate");
		// With a 0.02 step, a velocity of 10 moves a ball 0.2 units per frame.
		foreach (Rigidbody rb in bodies) rb.position = rb.position + rb.velocity * 0.02f;
		Vector3 d = bodies[0].position + bodies[1].position * -1;
		// Contact means both balls still exist and their centres are under 1 unit apart; the
		// squared distance is compared, so no root is needed.
		bool now = !balls.Any(ball => ball.destroyed) && d.x * d.x + d.y * d.y + d.z * d.z < 1;
		if (now && !touching)
			for (int i = 0; i < 2; i++) Send(balls[i], "OnCollisionEnter", new Collision { gameObject = balls[1 - i] });
		touching = now;
		SendAll("Update");
		// While the win text is unset, the line ends in " | ".
		return string.Join(" | ", labels.Append(win).Select(obj => obj.GetComponent<Text>().text));
	}

	public static void Main()
	{
		Scene scene = new();
		while (Console.ReadLine() is string line) Console.WriteLine(scene.Frame(line));
	}
}
