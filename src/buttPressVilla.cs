/*
 * Three shared static ints, set together by reflection in the tests.
 */
using UnityEngine;

public class buttPressVilla : MonoBehaviour {

	public static int villaOn, yachtOn, hotelOn;
}
