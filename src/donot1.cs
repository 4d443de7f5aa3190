using UnityEngine;

public class donot1 : MonoBehaviour {

	public int created1=0;

	
	/// <summary>
	/// Lowercase start is not a Unity message, so this line is never called by the engine.
	/// </summary>
	void start () {
		
		PlayerPrefs.SetInt ("created1", 0);
	}
	
	void Awake () {
		
		// The field starts at 0, so the object is kept across scene loads and "ins1" is recorded.
		if (created1 == 0) {
			DontDestroyOnLoad (transform.gameObject);
			PlayerPrefs.SetInt ("ins1", 1);
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		created1 = PlayerPrefs.GetInt ("created1");
		if (created1 == 1) {
			
			Destroy(gameObject);
		}
	}
}
