using UnityEngine;
using System.Collections.Generic;

//This component keeps track of a cube's data
public class ComCube : MonoBehaviour {

	//points that define this cube
	public Vector2[] pointsForCube= new Vector2[4];

	//a list of points of every cube
	public List<Vector2[]> allCubes= new List<Vector2[]>();

}
