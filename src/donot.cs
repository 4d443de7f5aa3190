using UnityEngine;

public class donot : MonoBehaviour {

	public int created=0;


	/// <summary>
	/// Lowercase start is not a Unity message, so this line is never called by the engine.
	/// </summary>
	void start () {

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
