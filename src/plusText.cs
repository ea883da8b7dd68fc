/*
 * Turns one-shot numeric requests into spawned prefabs. Other code raises one of the public static
 * counters above zero, and on the next Update this component instantiates the prefab paired with
 * that counter at its own position and rotation, then sets the counter back to zero. Each counter
 * is checked on its own, so any mix of requests raised before the same frame produces one instance
 * each in that frame. The prefab fields are set per component, while the counters are shared by
 * the whole program.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The counters are static, so if more than one plusText exists, whichever Update runs first spawns
/// the prefab and clears the counter, and the others see zero for that request.
/// </summary>
public class plusText : MonoBehaviour {
	/// <summary>
	/// Each prefab field pairs with the counter that has the same suffix, for example
	/// theTextPrefab42 with plusMoneyText42, and each needs to be assigned before its counter is
	/// raised.
	/// </summary>
	public GameObject theTextPrefab;
	public GameObject theTextPrefab11;
	public GameObject theTextPrefab12;
	public GameObject theTextPrefab13;
	public GameObject theTextPrefab21;
	public GameObject theTextPrefab22;
	public GameObject theTextPrefab23;
	public GameObject theTextPrefab31;
	public GameObject theTextPrefab32;
	public GameObject theTextPrefab33;
	public GameObject theTextPrefab41;
	public GameObject theTextPrefab42;
	public GameObject theTextPrefab43;
	public GameObject theTextPrefab51;
	public GameObject theTextPrefab52;
	public GameObject theTextPrefab53;
	public GameObject theTextPrefab61;
	public GameObject theTextPrefab62;
	public GameObject theTextPrefab63;
	public GameObject theTextPrefab71;
	public GameObject theTextPrefab72;
	public GameObject theTextPrefab73;
	public GameObject theTextPrefab81;
	public GameObject theTextPrefab82;
	public GameObject theTextPrefab83;
	public GameObject theTextPrefab9;
	/// <summary>
	/// Only a value above zero is a request, and its size is ignored: setting a counter to 3 still
	/// yields a single instance before it is reset to 0. Zero and negative values never spawn
	/// anything and are left unchanged.
	/// </summary>
	public static int plusMoneyText;
	public static int plusMoneyText11;
	public static int plusMoneyText12;
	public static int plusMoneyText13;
	public static int plusMoneyText21;
	public static int plusMoneyText22;
	public static int plusMoneyText23;
	public static int plusMoneyText31;
	public static int plusMoneyText32;
	public static int plusMoneyText33;
	public static int plusMoneyText41;
	public static int plusMoneyText42;
	public static int plusMoneyText43;
	public static int plusMoneyText51;
	public static int plusMoneyText52;
	public static int plusMoneyText53;
	public static int plusMoneyText61;
	public static int plusMoneyText62;
	public static int plusMoneyText63;
	public static int plusMoneyText71;
	public static int plusMoneyText72;
	public static int plusMoneyText73;
	public static int plusMoneyText81;
	public static int plusMoneyText82;
	public static int plusMoneyText83;
	/// <summary>
	/// Unlike the others, this counter pairs with theTextPrefab9 rather than with a field of the
	/// same suffix.
	/// </summary>
	public static int cleanText;

	// Update is called once per frame
	void Update () {
	

	// Instantiate comes before the reset. A request raised after this component's Update has
	// already run in a frame waits until the next frame, and a request raised twice before one
	// Update yields only one instance.
	if(plusMoneyText > 0 ) {
		Instantiate(theTextPrefab, transform.position, transform.rotation);
		plusMoneyText=0;
		}
	if(plusMoneyText11 > 0 ) {
		Instantiate(theTextPrefab11, transform.position, transform.rotation);
		plusMoneyText11=0;
		}

	if(plusMoneyText12 > 0 ) {
		Instantiate(theTextPrefab12, transform.position, transform.rotation);
		plusMoneyText12=0;
		}
	if(plusMoneyText13 > 0 ) {
		Instantiate(theTextPrefab13, transform.position, transform.rotation);
		plusMoneyText13=0;
		}

	if(plusMoneyText21 > 0 ) {
		Instantiate(theTextPrefab21, transform.position, transform.rotation);
		plusMoneyText21=0;
		}

	if(plusMoneyText22 > 0 ) {
		Instantiate(theTextPrefab22, transform.position, transform.rotation);
		plusMoneyText22=0;
		}

	if(plusMoneyText23 > 0 ) {
		Instantiate(theTextPrefab23, transform.position, transform.rotation);
		plusMoneyText23=0;
		}

	if(plusMoneyText31 > 0 ) {
		Instantiate(theTextPrefab31, transform.position, transform.rotation);
		plusMoneyText31=0;
		}

	if(plusMoneyText32 > 0 ) {
		Instantiate(theTextPrefab32, transform.position, transform.rotation);
		plusMoneyText32=0;
		}

	if(plusMoneyText33 > 0 ) {
		Instantiate(theTextPrefab33, transform.position, transform.rotation);
		plusMoneyText33=0;
		}
	if(plusMoneyText41 > 0 ) {
		Instantiate(theTextPrefab41, transform.position, transform.rotation);
		plusMoneyText41=0;
		}

	if(plusMoneyText42 > 0 ) {
		Instantiate(theTextPrefab42, transform.position, transform.rotation);
		plusMoneyText42=0;
		}

	if(plusMoneyText43 > 0 ) {
		Instantiate(theTextPrefab43, transform.position, transform.rotation);
		plusMoneyText43=0;
		}
	if(plusMoneyText51 > 0 ) {
		Instantiate(theTextPrefab51, transform.position, transform.rotation);
		plusMoneyText51=0;
		}

	if(plusMoneyText52 > 0 ) {
		Instantiate(theTextPrefab52, transform.position, transform.rotation);
		plusMoneyText52=0;
		}
	if(plusMoneyText53 > 0 ) {
		Instantiate(theTextPrefab53, transform.position, transform.rotation);
		plusMoneyText53=0;
		}
	if(plusMoneyText61 > 0 ) {
		Instantiate(theTextPrefab61, transform.position, transform.rotation);
		plusMoneyText61=0;
		}
	if(plusMoneyText62 > 0 ) {
		Instantiate(theTextPrefab62, transform.position, transform.rotation);
		plusMoneyText62=0;
		}
	if(plusMoneyText63 > 0 ) {
		Instantiate(theTextPrefab63, transform.position, transform.rotation);
		plusMoneyText63=0;
		}
	if(plusMoneyText71 > 0 ) {
		Instantiate(theTextPrefab71, transform.position, transform.rotation);
		plusMoneyText71=0;
		}
	if(plusMoneyText72 > 0 ) {
		Instantiate(theTextPrefab72, transform.position, transform.rotation);
		plusMoneyText72=0;
		}
	if(plusMoneyText73 > 0 ) {
		Instantiate(theTextPrefab73, transform.position, transform.rotation);
		plusMoneyText73=0;
		}
	if(plusMoneyText81 > 0 ) {
		Instantiate(theTextPrefab81, transform.position, transform.rotation);
		plusMoneyText81=0;
		}

	if(plusMoneyText82 > 0 ) {
		Instantiate(theTextPrefab82, transform.position, transform.rotation);
		plusMoneyText82=0;
		}

	if(plusMoneyText83 > 0 ) {
		Instantiate(theTextPrefab83, transform.position, transform.rotation);
		plusMoneyText83=0;
		}

	// The checks are independent ifs, not else-ifs, so several prefabs can appear in one frame,
	// all at the same position and rotation.
	if(cleanText > 0 ) {
		Instantiate(theTextPrefab9, transform.position, transform.rotation);
		cleanText=0;
		}

	}
	
	
}
