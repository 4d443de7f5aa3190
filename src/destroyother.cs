/*
 * Destroys the assigned object once anything tagged p enters this 2D trigger.
 */
using UnityEngine;

public class destroyother : MonoBehaviour {

	public GameObject myobject ;
	void Start () {
	
	}




	void OnTriggerEnter2D(Collider2D col1)
	{
		if (col1.gameObject.tag == "p")
		{
			
			Destroy(myobject);
		}
	}

}
