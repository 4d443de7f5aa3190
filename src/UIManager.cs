/*
 * Drives a menu scene's panels and level flow: levelselection values 2 to 6, stored in
 * PlayerPrefs, pick which EaseUI panel, lm11 to lm55, is shown, and each step button writes the
 * next value and briefly shows o1 and o2. FixedUpdate copies the field and the music state from
 * PlayerPrefs, and the pause pair freezes time through a stored coroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using EaseTools;
using UnityEngine.Advertisements;


public class UIManager : MonoBehaviour {

	public GameObject mysoundobject;
	private int musicmute;
	public AudioClip playbutton2;
	public AudioSource audioSource;

	public GameObject f1,f2;

	public int world;
	public int counter=0, counter1=0;
	public EaseUI lm11, lm22, lm33, lm44, lm55, lm66, lm77, lm88,lm99;

	public string fristpage;
	public GameObject pausebutton;
	public GameObject backwordbutton;

	public GameObject lm1,lm2;
	public bool lm22b,lm11b;
	public string samelevel;
	public  GameObject o1, o2;

	public string level1;
	public int levelselection;
	private IEnumerator pausedelay;
	// Use this for initialization
	void Start () {


		AudioListener.pause=false;

		// On the first run jalvivio is 0, so levelselection starts at 2, the first panel.
		if(PlayerPrefs.GetInt("jalvivio")==0){

			PlayerPrefs.SetInt ("levelselection",2);
			PlayerPrefs.SetInt("jalvivio",1);

		}
		// Zeroing the ins flags and raising every created flag makes each donot-style object that
		// polls these keys destroy itself.
		PlayerPrefs.SetInt("ins",0);
		PlayerPrefs.SetInt("ins1",0);
		PlayerPrefs.SetInt("ins2",0);
		PlayerPrefs.SetInt("ins3",0);
		PlayerPrefs.SetInt ("created", 1);
		PlayerPrefs.SetInt ("created1", 1);
		PlayerPrefs.SetInt ("created2", 1);
		PlayerPrefs.SetInt ("created3", 1);

		levelselection = PlayerPrefs.GetInt ("levelselection");
		// Values outside 2 to 6 match no branch and leave all panels where they are.
		if (levelselection == 2) {
			lm11.MoveIn ();

			lm22.MoveOut ();
			lm33.MoveOut ();
			lm44.MoveOut ();
			lm55.MoveOut ();
		}

		if (levelselection == 3) {

			lm11.MoveOut ();

			lm22.MoveIn ();
			lm33.MoveOut ();
			lm44.MoveOut ();
			lm55.MoveOut ();

		}


		if (levelselection == 4) {

			lm11.MoveOut ();

			lm22.MoveOut ();
			lm33.MoveIn ();
			lm44.MoveOut ();
			lm55.MoveOut ();

		}

		if (levelselection == 5) {

			lm11.MoveOut ();

			lm22.MoveOut ();
			lm33.MoveOut ();
			lm44.MoveIn ();
			lm55.MoveOut ();

		}


		if (levelselection == 6) {

			lm11.MoveOut ();

			lm22.MoveOut ();
			lm33.MoveOut ();
			lm44.MoveOut ();
			lm55.MoveIn ();

		}


		// Both tagged objects must be active in the scene now, since they are found by tag and
		// then hidden until a panel step shows them.
		o1 = GameObject.FindGameObjectWithTag ("o11");
		o2 = GameObject.FindGameObjectWithTag ("o22");

		o1.SetActive (false);
		o2.SetActive (false);
	}

	// Update is called once per frame
	void FixedUpdate () {
	
		// Read each physics step, so the step buttons see the value the previous step wrote;
		// FixedUpdate doesn't run while Time.timeScale is 0.
		levelselection = PlayerPrefs.GetInt ("levelselection");

		musicmute=PlayerPrefs.GetInt("mmute");

		if(musicmute==1){

			mysoundobject.SetActive(false);
		}

		if(musicmute==0){

			mysoundobject.SetActive(true);
		}




	}



	public void pauseit(){


		lm11.MoveIn();
		// The coroutine is kept in pausedelay so resumit can stop it; time freezes only after half
		// a second.
		StartCoroutine(pausedelay = DelaySomething());


		pausebutton.SetActive(false);

	}


	public void resumit(){
		lm11.MoveOut();
		// If resumit comes within that half second, stopping the coroutine keeps time from
		// freezing; resumit needs pauseit to have run first.
		StopCoroutine(pausedelay);

		Time.timeScale=1;

		pausebutton.SetActive(true);
	}


	public IEnumerator DelaySomething()
	{

		yield return new WaitForSeconds(0.5f);

		Time.timeScale=0;
	}



	public void tomainmune()
	{
		Time.timeScale = 1;
		Application.LoadLevel (fristpage);
	}

	public void restart()
	{
		Application.LoadLevel (samelevel);
	}



	public void mylevel1()
	{
		Application.LoadLevel (level1);
	}



	public void mynewforward(){

		// Each branch tests the field, which this method never changes, so one call advances one
		// panel only: from 2 the panel moves to 3, and PlayerPrefs holds 3 until FixedUpdate
		// copies it back.
		if (levelselection == 2) {
		
			f2.SetActive (true);
			lm11.MoveOut ();
			lm22.MoveIn ();
			lm22.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 3);
			StartCoroutine (DelaySomething1 ());
		}

		if (levelselection == 3) {

			lm22.MoveOut ();
			lm33.MoveIn ();
			lm33.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 4);
			StartCoroutine (DelaySomething1 ());
		}



		if (levelselection == 4) {
			lm33.MoveOut ();
			lm44.MoveIn ();
			lm44.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 5);
			f1.SetActive (true);
			StartCoroutine (DelaySomething1 ());
		}


		if (levelselection == 5) {
			lm44.MoveOut ();
			lm55.MoveIn ();
			lm55.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 6);
			f1.SetActive (false);
			StartCoroutine (DelaySomething1 ());
		}

	}


	public void mynewbackword(){
		
		// Mirrors mynewforward one step back; moving back to 5 shows f1 again, and reaching 2
		// shows f2.
		if (levelselection == 3) {

			f2.SetActive (true);
			lm22.MoveOut ();
			lm11.MoveIn ();
			lm11.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 2);
			StartCoroutine (DelaySomething1 ());
		}

		if (levelselection == 4) {
			lm33.MoveOut ();
			lm22.MoveIn ();
			lm22.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 3);
			StartCoroutine (DelaySomething1 ());
		}



		if (levelselection == 5) {
			lm44.MoveOut ();
			lm33.MoveIn ();
			lm33.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 4);
			StartCoroutine (DelaySomething1 ());
		}


		if (levelselection == 6) {
			lm55.MoveOut ();
			lm44.MoveIn ();
			lm44.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 5);
			f1.SetActive (true);
			StartCoroutine (DelaySomething1 ());
		}

	}








	public void mybacknew(){

	

		PlayerPrefs.SetInt ("gameover",1);

		Debug.Log ("unity ads on level selection");

		Application.LoadLevel("chselection");
	}



	public IEnumerator DelaySomething1()
	{

		// Shows both objects for 0.7 seconds of scaled time during a panel change, then hides
		// them.
		o1.SetActive (true);
		o2.SetActive (true);

		yield return new WaitForSeconds(0.7f);



		o1.SetActive (false);
		o2.SetActive (false);

	}







}
