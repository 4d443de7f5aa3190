using UnityEngine;

public class donot3 : MonoBehaviour {

	public int created3=0;
	
	/// <summary>
	/// Clears the flag, so music made again after a scene has ended it is kept.
	/// </summary>
	void Start () {
		
		PlayerPrefs.SetInt ("created3", 0);
	}
	
	void Awake () {
		
		// The field starts at 0, so the object is kept across scene loads and "ins3" is recorded.
		if (created3 == 0) {
			DontDestroyOnLoad (transform.gameObject);
			PlayerPrefs.SetInt ("ins3", 1);
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		created3 = PlayerPrefs.GetInt ("created3");
		if (created3 == 1) {
			
			Destroy(gameObject);
		}
	}
}
