/*
 * Sets the static win flag and shows an interstitial when y equals the first j where
 * CellScript.map[x,j] is positive.
 */
using UnityEngine;

public class Win : MonoBehaviour {

	public static bool win = false;
	// Use this for initialization
	void Awake () {
		win = false;
	}
	
	public void checkWin(int x,int y) {
				if (y==min(x)) {
						win=true;
						bannerOne.Instance.ShowIintertitial();
				}
		
			
	}
	/// <summary>
	/// With no positive cell among j 0 to 8 it returns 0.
	/// </summary>
	private int min(int x){
		int i=0;
		for (int j=0;j<9;j++) {
			if (CellScript.map[x,j]>0){
				i=j;
				break;
			}
		}
		return i;
		}
}
