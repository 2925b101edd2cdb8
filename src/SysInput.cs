using UnityEngine;

/// <summary>
/// Escape pauses the running game and resumes the paused one.
/// </summary>
public class SysInput : GameSystem {

	#region Methods

	public override void UpdateSystem(float dt) {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			if (Game.Running) {
				Game.PauseGame();
			}
			else {
				Game.ResumeGame();
			}
		}
	}

	#endregion

}
