/*
 * Tests drive one shared scene, holding a Game and a SysInput, by sending engine messages by name,
 * and check event delivery, quitting, entity Ids, system binding, elapsed time and Escape pausing.
 * Static engine state outlives each test, so the constructor resets it, and each test sends Awake
 * again first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The stand-in has one static scene: each test loads it anew with Awake, which makes fresh managers.
public class GameTests {

	/// <summary>
	/// Shared by every test, so each test's Awake must rebuild the managers.
	/// </summary>
	static readonly GameObject scene = new GameObject();
	static readonly Game game = scene.AddComponent<Game>();
	static readonly SysInput input = scene.AddComponent<SysInput>();

	class Recorder : GameSystem {
		public readonly List<float> lateUpdates = new List<float>();

		public override void LateUpdateSystem(float dt) {
			lateUpdates.Add(dt);
		}
	}

	/// <summary>
	/// xUnit makes a new instance for each test, so this reset runs before every one.
	/// </summary>
	public GameTests() {
		Time.deltaTime = 0.25f;
		Input.keysDown.Clear();
		Application.quitRequested = false;
	}

	static void Send(params string[] messages) {
		foreach (var message in messages) {
			scene.SendMessage(message);
		}
	}

	[Fact]
	public void StartedEventReachesItsListenersOnTheFirstUpdate() {
		Send("Awake", "Start");
		var started = new List<CEvent>();
		var paused = new List<CEvent>();
		// Listeners registered after Start still get GameStarted, because queued events are only
		// handed on during Update.
		game.EventManager.RegisterListener(CEventType.GameStarted, started.Add);
		game.EventManager.RegisterListener(CEventType.GamePaused, paused.Add);
		Send("Update");
		Assert.Equal(CEventType.GameStarted, Assert.Single(started).EventType);
		Assert.Empty(paused);
	}

	[Fact]
	public void GameEndingQuitsTheApplication() {
		Send("Awake", "Start");
		game.EventManager.QueueEvent(CEventType.GameEnding, null);
		Send("Update");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void AwakeRegistersTheSceneAndEachFrameRunsTheSystems() {
		var named = new GameObject();
		var first = named.AddComponent<Entity>();
		var second = named.AddComponent<Entity>();
		// Recorder's GameObject never gets messages, so its LateUpdateSystem calls can only come
		// through the game's systems.
		var recorder = new GameObject().AddComponent<Recorder>();
		Send("Awake");
		Assert.True(first.Id > 0 && second.Id > 0);
		Assert.NotEqual(first.Id, second.Id);
		Assert.Same(game, recorder.Game);

		Send("Start", "Update", "LateUpdate", "Update", "LateUpdate");
		// Two Updates at 0.25 each: 0.25 + 0.25 = 0.5.
		Assert.Equal(0.5f, game.TimeElapsed);
		Assert.Equal(new[] { 0.25f, 0.25f }, recorder.lateUpdates);
	}

	[Fact]
	public void SystemsRefuseANullGame() {
		Assert.Throws<ArgumentNullException>(() => input.InitSystem(null));
		Assert.Throws<ArgumentNullException>(() => input.ManualStart(null));
	}

	[Fact]
	public void EscapePausesAndResumesTheGame() {
		Send("Awake", "Start");
		Input.keysDown.Add(KeyCode.Escape);
		Send("Update", "LateUpdate");
		Assert.False(game.Running);

		var elapsed = game.TimeElapsed;
		Input.keysDown.Clear();
		Send("Update", "LateUpdate");
		Assert.False(game.Running);
		// While paused, an Update adds nothing to TimeElapsed.
		Assert.Equal(elapsed, game.TimeElapsed);

		Input.keysDown.Add(KeyCode.Escape);
		Send("Update", "LateUpdate");
		Assert.True(game.Running);
	}

}
