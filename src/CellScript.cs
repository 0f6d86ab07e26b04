using UnityEngine;

public class CellScript : MonoBehaviour {

	// The board, map[column, row]: 0 an empty cell, above 0 an occupied one.
	public static int[,] map = new int[9, 9];
}
