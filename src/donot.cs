using UnityEngine;

public class donot : MonoBehaviour {

	public int created=0;


	/// <summary>
	/// Clears the flag, so music made again after a scene has ended it is kept.
	/// </summary>
	void Start () {

		PlayerPrefs.SetInt ("created", 0);
	}

	void Awake () {

		// Keeps the object across scene loads until "created" becomes 1.
		if (created == 0) {
						DontDestroyOnLoad (transform.gameObject);
						PlayerPrefs.SetInt ("ins", 1);
				}


	}
	
	void FixedUpdate () {
	
		created = PlayerPrefs.GetInt ("created");
		if (created == 1) {
			
			Destroy(gameObject);
		}
	}
}
