using UnityEngine;

public class donot2 : MonoBehaviour {

	public int created2=0;
	
	/// <summary>
	/// Clears the flag, so music made again after a scene has ended it is kept.
	/// </summary>
	void Start () {
		
		PlayerPrefs.SetInt ("created2", 0);
	}
	
	void Awake () {
		
		// The field starts at 0, so the object is kept across scene loads and "ins2" is recorded.
		if (created2 == 0) {
			DontDestroyOnLoad (transform.gameObject);
			PlayerPrefs.SetInt ("ins2", 1);
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		created2 = PlayerPrefs.GetInt ("created2");
		if (created2 == 1) {
			
			Destroy(gameObject);
		}
	}
}
