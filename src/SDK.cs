/*
 * Renames its attached GameObject to "SDK" when Unity calls Start.
 */
using UnityEngine;

public class SDK : MonoBehaviour {

	void Start () {
        gameObject.name = "SDK";
	}
}
