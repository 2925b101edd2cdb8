/*
 * Drives the game loop. Awake builds the three managers and registers every Entity and GameSystem
 * found in the scene. Start then marks the game running and subscribes EndGame to GameEnding.
 * While Running, each frame updates systems, processes queued events and late-updates systems;
 * while paused, only SysInput updates.
 */
using UnityEngine;
using System;

public class Game : MonoBehaviour {

	#region Properties

	public EntityManager EntityManager { get; private set; }
	public SystemManager SystemManager { get; private set; }
	public EventManager EventManager { get; private set; }
	public bool Running { get; private set; }
	public float TimeElapsed { get; private set; }
	#endregion

	#region Methods

	public virtual void StartGame() {
		Running = true;
		EventManager.QueueEvent(CEventType.GameStarted, null);
	}
	public virtual void PauseGame() {
		Running = false;
		EventManager.QueueEvent(CEventType.GamePaused, null);
	}
	public virtual void ResumeGame() {
		Running = true;
		EventManager.QueueEvent(CEventType.GameResumed, null);
	}

	private void Awake() {
		// The managers are created before the scene scan because the AddEntity and AddSystem calls
		// below go through them.
		EventManager = new EventManager(this);
		EntityManager = new EntityManager(this);
		SystemManager = new SystemManager(this);

		var entities = UnityEngine.Object.FindObjectsOfType(typeof(Entity)) as Entity[];
		foreach (var entity in entities) {
			EntityManager.AddEntity(entity);
		}

		//initialize all of our game systems
		var systems = UnityEngine.Object.FindObjectsOfType(typeof(GameSystem)) as GameSystem[];
		foreach (var system in systems) {
			SystemManager.AddSystem(system);
		}

		// The game stays stopped until Start calls StartGame, which queues GameStarted.
		Running = false;
		TimeElapsed = 0.0f;
	}

	private void Start() {
		StartGame();
		EventManager.RegisterListener(CEventType.GameEnding, EndGame);
	}

	/// <summary>
	/// While paused, SysInput must still run so that input can resume the game, so SystemManager
	/// must hold a SysInput.
	/// </summary>
	private void Update() {
		if (Running) {
			// Systems run first, and then the event queue is processed with the same frame delta.
			SystemManager.UpdateManager(Time.deltaTime);
			EventManager.ProcessEvents(Time.deltaTime);
			// Time spent paused is not counted, because TimeElapsed only advances in this branch.
			TimeElapsed += Time.deltaTime;
		}
		else {
			//Even when paused, we should be able to access input events to unpause the game
			SystemManager.GetSystem<SysInput>().UpdateSystem(Time.deltaTime);
		}
	}
	private void LateUpdate() {

		if (Running) {
			SystemManager.LateUpdateManager(Time.deltaTime);
		}

	}

	/// <summary>
	/// The event's data is ignored, and any GameEnding event quits the application.
	/// </summary>
	private void EndGame(CEvent e) {

		Application.Quit();
	}


	#endregion

}
