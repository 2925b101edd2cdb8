using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Binds the game's systems to it and runs them, in the order added.
/// </summary>
public class SystemManager {

	#region Properties

	private readonly Game game;
	private readonly List<GameSystem> systems = new List<GameSystem>();
	#endregion

	#region Methods

	public SystemManager(Game game) {
		this.game = game;
	}

	public void AddSystem(GameSystem system) {
		system.InitSystem(game);
		systems.Add(system);
	}
	/// <summary>
	/// Null where no system of type T was added.
	/// </summary>
	public T GetSystem<T>() where T : GameSystem {
		return systems.OfType<T>().FirstOrDefault();
	}
	public void UpdateManager(float dt) {
		foreach (var system in systems) {
			system.UpdateSystem(dt);
		}
	}
	public void LateUpdateManager(float dt) {
		foreach (var system in systems) {
			system.LateUpdateSystem(dt);
		}
	}

	#endregion

}
