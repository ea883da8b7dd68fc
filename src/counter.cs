/*
 * One shared static int, read by the sound test after each click.
 */
using UnityEngine;

public class counter : MonoBehaviour {

	public static int soundOn;
}
