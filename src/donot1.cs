using UnityEngine;

public class donot1 : MonoBehaviour {

	public int created1=0;

	
	/// <summary>
	/// Clears the flag, so music made again after a scene has ended it is kept.
	/// </summary>
	void Start () {
		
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
