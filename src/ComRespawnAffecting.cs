using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds game objects that are handled when a respawn happens.
/// </summary>
public class ComRespawnAffecting : MonoBehaviour {

	//list of entities affected by respawns
	public List<GameObject> allRespawns= new List<GameObject>();

}
