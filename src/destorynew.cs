/*
 * Raises all four created flags so each donot-style object destroys itself on its next poll.
 */
using UnityEngine;

public class destorynew : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		
		PlayerPrefs.SetInt ("created", 1);
		PlayerPrefs.SetInt ("created1", 1);
		PlayerPrefs.SetInt ("created2", 1);
		PlayerPrefs.SetInt ("created3", 1);
		
		
	}
	
}
