/*
 * Switches between screen objects by index and drives an x-ray scan effect. Screen 0 is home and
 * screen 2 is the scan view, where a press toggles a coroutine that sweeps a slider up and down.
 * Entering screen 1 or leaving screen 2 asks AdMobeController for an interstitial.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MainController : MonoBehaviour {
	public GameObject[] goScreen;
	public GameObject btnScan;
	public CameraFilterPack_Oculus_NightVision3 fx;
	public Image xLayer;
	public Sprite[] sXray;
	public RectTransform sliderX;
	public Text txtScan;
	private bool scaning;
	private float curT;
	private const float half = 640;
	public int screenN = 1;
	private int iHand = 1;

	private void Awake () {
		SetScreen (0);
	}

	public void SetScreen(int number){
		screenN = number;
		foreach (GameObject item in goScreen) { item.SetActive(false); }
		// An index past the array or an empty slot leaves every screen hidden.
		if (goScreen.Length > number && goScreen [number] != null)
			goScreen [number].SetActive (true);
		if(number == 1) {
			AdMobeController.ShowInterstitial();
		}
	}

	public void SetXrayPic(int id){
		SetScreen (2);
		xLayer.sprite = sXray [id];
		// Resetting time makes the sweep restart at y -1000, matching the slider position set
		// below.
		curT = 0f;
		sliderX.localPosition = new Vector2 (0, -1000);
	}

	private void Update(){
		// Any press while on screen 2 toggles scanning, including presses on buttons.
		if (screenN == 2 && Input.GetMouseButtonDown(0)){
			BtnScan_Click ();
		}
		if (Input.GetKeyDown (KeyCode.Escape))
			BtnExit_Click ();
	}
	public void BtnExit_Click(){
		if (screenN == 0)
			Application.Quit ();
		else {
			// Stops a running scan before leaving, so the coroutine doesn't keep moving the slider
			// on another screen.
			if (scaning) {
				BtnScan_Click ();
			}
			if(screenN == 2){
				AdMobeController.ShowInterstitial();
			}
			SetScreen (0);
		}
	}

	IEnumerator Scaner(){
		scaning = true;
		float yPos = half;
		while(true){
			curT += Time.deltaTime;
			// Keeps y between -1000 and 0, for example curT 8 gives 1200, which ping-pongs to 800,
			// so y is -200.
			yPos = Mathf.PingPong (curT * 150, 1000) - 1000;
			sliderX.localPosition = new Vector2(0, yPos);
			yield return new WaitForSeconds (0.015f);
		}
	}

	public void BtnScan_Click(){
		if (!scaning) { 
			// Started by name so that the matching StopCoroutine call with the same string can
			// stop it.
			StartCoroutine ("Scaner"); 
		} else {
			StopCoroutine ("Scaner");
			scaning = false;
		}
	}
}
