/*
 * Destroys its object destroyTime seconds after it starts.
 */
using UnityEngine;

public class SM_destroyThisTimed : MonoBehaviour {
	public float destroyTime = 5;
	void Start () {
		Destroy(gameObject, destroyTime);
	}	
	void Update () {
	}
}
