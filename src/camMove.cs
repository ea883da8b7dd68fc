/*
 * Moves the main camera between numbered stops 1 to 8, one step per request, using static flags
 * rightMov and leftMov that other code sets to 1. Each frame camLock becomes the stop of the first
 * resource group, in order, whose three buttPress flags are all zero, or 9 when none is.
 */
using UnityEngine;

public class camMove : MonoBehaviour {

	public static int rightMov, leftMov, camPos, camLock;

	// Use this for initialization
	void Start () {
		camPos = 1;
	}
	
	// Update is called once per frame
	void Update () {

		if (buttPress.goldOn3 == 0 && buttPress.goldOn2 == 0 && buttPress.goldOn1 == 0) {
			camLock = 3 ;
		} else if(buttPress.oilOn3 == 0 && buttPress.oilOn2 == 0 && buttPress.oilOn1 == 0) {
			camLock = 4;
		} else if(buttPress.tritiumOn3 == 0 && buttPress.tritiumOn2 == 0 && buttPress.tritiumOn1 == 0) {
			camLock = 5;
		} else if(buttPress.diamondOn3 == 0 && buttPress.diamondOn2 == 0 && buttPress.diamondOn1 == 0) {
			camLock = 6;
		} else if(buttPress.californiumOn3 == 0 && buttPress.californiumOn2 == 0 && buttPress.californiumOn1 == 0) {
			camLock = 7;
		} else if(buttPress.antiOn3 == 0 && buttPress.antiOn2 == 0 && buttPress.antiOn1 == 0) {
			camLock = 8;
		} else {
			camLock = 9;
		}

		Debug.Log ("lock = " + camLock);

		// Right travel halts at camLock; with all gold flags zero, camLock is 3, so the camera
		// cannot leave stop 3.
		if (rightMov == 1 && camPos < 8 && camPos != camLock) {
				Camera.main.transform.Translate (12 * Time.deltaTime, 1 * Time.deltaTime, -2 * Time.deltaTime);
				// The step from stop 2 ends once z exceeds 14, then the flag clears.
				if (Camera.main.transform.position.z > camPos * 7) {
						camPos++;
						rightMov = 0;
				}
		} else if (rightMov == 1 && camPos == 8 && camLock == 9) {
			Application.LoadLevel("final");
		}

		if (leftMov == 1 && camPos > 1) {
			Camera.main.transform.Translate (-12 * Time.deltaTime, -1 * Time.deltaTime, 2 * Time.deltaTime);
				if (Camera.main.transform.position.z < (camPos-2) * 7) {
						camPos--;
						leftMov = 0;
				}
		}

	}
}
