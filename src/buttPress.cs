/*
 * Holds eighteen shared static ints, written by reflection from the tests and the host.
 */
using UnityEngine;

public class buttPress : MonoBehaviour {

	public static int goldOn1, goldOn2, goldOn3, oilOn1, oilOn2, oilOn3, tritiumOn1, tritiumOn2, tritiumOn3, diamondOn1, diamondOn2, diamondOn3, californiumOn1, californiumOn2, californiumOn3, antiOn1, antiOn2, antiOn3;
}
