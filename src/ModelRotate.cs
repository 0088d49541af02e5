using UnityEngine;

/// <summary>
/// Both Unity message methods are empty, so this component has no effect.
/// </summary>
public class ModelRotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
