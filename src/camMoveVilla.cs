/*
 * Steps the main camera between stops 1 to 4 with wider spacing. camViLock comes from the first of
 * villaOn, yachtOn, hotelOn that is zero, or 5 when hotelOn is 1. Moving right from stop 4 loads
 * "shop" only at lock 5. Left moves run only when no right branch applies.
 */
using UnityEngine;

public class camMoveVilla : MonoBehaviour {
	
	public static int rightMov, leftMov, camPos, camViLock;
	
	// Use this for initialization
	void Start () {
		camPos = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if (buttPressVilla.villaOn == 0) {
			camViLock = 2 ;
		} else if(buttPressVilla.yachtOn == 0) {
			camViLock = 3;
		} else if(buttPressVilla.hotelOn == 0) {
			camViLock = 4;
		} else if(buttPressVilla.hotelOn == 1) {
			camViLock = 5;
		}

		Debug.Log (camPos);

		if (rightMov == 1 && camPos < 4 && camPos != camViLock) {
			Camera.main.transform.Translate (30 * Time.deltaTime, 0 * Time.deltaTime, -0 * Time.deltaTime);
			// The step from stop 1 ends once z exceeds 35.
			if (Camera.main.transform.position.z > 20 + camPos * 15) {
				camPos++;
				rightMov = 0;
			}
		} else if (rightMov == 1 && camPos == 4 && camViLock == 5) {
			Application.LoadLevel("shop");
		} else if (leftMov == 1 && camPos > 1) {
			Camera.main.transform.Translate (-30 * Time.deltaTime, 0 * Time.deltaTime, 0 * Time.deltaTime);
			if (Camera.main.transform.position.z < 20 + (camPos - 2) * 15) {
				camPos--;
				leftMov = 0;
			}
		}
	}
}
