/*
 * Component holding one tunable camera reset threshold, defaulting to 1.5.
 */
using UnityEngine;

public class ComCamera : MonoBehaviour {

	public float camResetThreshold= 1.5f;

}
