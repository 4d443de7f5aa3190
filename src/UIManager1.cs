/*
 * Runs an in-game pause menu and sound toggle. Pausing records ispause in PlayerPrefs, shows an
 * interstitial ad, and stops time and audio; resuming undoes each step. Mute and unmute flip
 * AudioListener.volume between 1 and 0 and swap the son and soff indicators, which Start sets from
 * the current volume.
 */
using System.Collections;
using UnityEngine;






public class UIManager1 : MonoBehaviour {
	
	
	
	
	private bool fristtime,secondtime;
	
	private GameObject son, soff;
	
	public GameObject pausemenu;
	private GameObject pausebutton,bannerads,mediumbanner;
	// Use this for initialization
	
	void Start () {


		PlayerPrefs.SetInt("ispause",0);

		fristtime = secondtime = true;

		// Each tag must match at least one object, since the first result is taken.
		pausebutton = GameObject.FindGameObjectsWithTag ("onpause") [0];
		
		
		
		
		son = GameObject.FindGameObjectsWithTag ("son") [0];
		soff = GameObject.FindGameObjectsWithTag ("soff") [0];
		
		
		pausemenu.SetActive(false);
		
		
		if (AudioListener.volume == 1) {
			son.SetActive (false);
			soff.SetActive (true);

		}
		
		if (AudioListener.volume == 0) {
			son.SetActive (true);
			soff.SetActive (false);

		}
		
	
		
	}




	public void pauseit(){


		PlayerPrefs.SetInt("ispause",1);
		AdsManager.ShowAdmobInterstitial (); 

		Time.timeScale=0;
		
		pausemenu.SetActive(true);


		AudioListener.pause=true;


	}
	
	
	
	public void resumit(){

		PlayerPrefs.SetInt("ispause",0);
		AudioListener.pause=false;
		
		StartCoroutine(DelaySomething1());
		pausemenu.SetActive(false);

		Time.timeScale=1;

		pausebutton.SetActive(true);
	}
	
	
	public void soundmute(){
		
		
		
		if (AudioListener.volume == 1) {
			AudioListener.volume = 0;
			soff.SetActive (false);
			son.SetActive (true);
			
		}
		
	}
	
	
	public void soundunmute(){
		
		
		
		
		if (AudioListener.volume == 0) {
			AudioListener.volume = 1;
			soff.SetActive (true);
			son.SetActive (false);
			
		}
		
	}
	
	
	
	
	
	
	
	
	public IEnumerator DelaySomething()
	{
		
		yield return new WaitForSeconds(0.5f);
		pausebutton.SetActive(false);
		
		Time.timeScale=0;
	}
	
	
	
	public void tomainmune()
	{

		AudioListener.pause=false;

		PlayerPrefs.SetInt("ispause",0);
		
		// Unless PlayerPrefs sm is nonzero, leaving restores full volume, undoing a mute set from
		// this menu.
		if( PlayerPrefs.GetInt("sm")==0){
			
			
			AudioListener.volume = 1;
			
		}
		
		StartCoroutine(DelaySomething1());
		Time.timeScale = 1;
		Application.LoadLevel ("menusence");
	}
	
	public void restart()
	{

		AudioListener.pause=false;

		PlayerPrefs.SetInt("ispause",0);
		
		if( PlayerPrefs.GetInt("sm")==0){
			
			
			AudioListener.volume = 1;
			
		}
		
		// DelaySomething2 waits 0.5 seconds of scaled time, so Time.timeScale must be back to 1,
		// as below, for the reload of the current level by index to happen.
		StartCoroutine(DelaySomething2());

		


		// Clears the level's star, counter and checkpoint values so the reloaded level starts
		// fresh.
		PlayerPrefs.SetInt("star",0);
		PlayerPrefs.SetInt("counterc1",0);
		PlayerPrefs.SetInt("counterc2",0);
		PlayerPrefs.SetInt("checkpointvalue",0);

		Time.timeScale = 1;
	}
	
	
	
	
	public IEnumerator DelaySomething1()
	{
		
		yield return new WaitForSeconds(1);
		
	}
	
	
	public IEnumerator DelaySomething2()
	{
		
		yield return new WaitForSeconds(0.5f);

		Application.LoadLevel (Application.loadedLevel);
	}
	
	
	
	
}
