/*
 * Destroys the assigned object when something tagged threelife enters this 2D trigger.
 */
using UnityEngine;

public class destroyfallowblock : MonoBehaviour {

	public GameObject destroyit ;
	void Start () {
	
	}


	
	void OnTriggerEnter2D(Collider2D col1)
	{
		if (col1.gameObject.tag == "threelife")
		{
			
			Destroy(destroyit);
		}
	}
	
}
