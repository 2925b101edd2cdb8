/*
 * Component whose only member is a publicly settable integer Id.
 */
using UnityEngine;

public sealed class Entity : MonoBehaviour {

	#region UnityEditor Components

	public int Id { get; set; }

	#endregion

}
