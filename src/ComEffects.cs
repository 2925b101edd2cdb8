/*
 * Declares a component that has no fields or methods.
 */
using UnityEngine;

public class ComEffects : MonoBehaviour {
}
