/*
 * Base class for scene systems. InitSystem and ManualStart both reject a null game and otherwise
 * store it in Game. UpdateSystem and LateUpdateSystem are empty hooks for subclasses to override.
 */
using System;

using UnityEngine;

public abstract class GameSystem : MonoBehaviour {

	#region Properties

	public Game Game { get; private set; }
	#endregion

	#region Methods

	public virtual void InitSystem(Game game) {
		if(game==null){
			throw new ArgumentNullException("game");
		}
		Game = game;
	}
	public virtual void ManualStart(Game game) {
		if (game == null) {
			throw new ArgumentNullException("game");
		}
		Game = game;
	}
	public virtual void UpdateSystem(float dt) {

	}
	public virtual void LateUpdateSystem(float dt) {

	}

	#endregion

}
