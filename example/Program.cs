// Does the Unity engine's part: reads the board (9 lines, row 0 first, a digit a column), creates
// the scene's objects so that their Awake and Start run, and plays each argument "x,y" as a move.
using System;
using System.Threading;
using UnityEngine;

for (int row = 0; row < 9; row++) {
	string line = Console.ReadLine ();
	for (int column = 0; column < line.Length; column++)
		CellScript.map[column, row] = line[column] - '0';
}
new GameObject ().AddComponent<bannerOne> ();
var top = new GameObject ();
top.AddComponent<testbanner> ();
var board = new GameObject ().AddComponent<Win> ();
foreach (string move in args) {
	string[] xy = move.Split (',');
	board.checkWin (int.Parse (xy[0]), int.Parse (xy[1]));
	Console.WriteLine ($"move {move}: Win.win = {Win.win}");
}
// An interstitial on screen stays until the viewer closes it.
while (bannerOne.Instance.intersitialLoaded)
	Thread.Sleep (50);
UnityEngine.Object.Destroy (top);
