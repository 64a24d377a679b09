/*
 * Runs when this object is clicked and switches the screen to its final state. It hides the bars,
 * paint tools and bg1, shows bg2, the home and refresh buttons and the logo, and raises the rate
 * dialog on first use. Releasing the click may show an interstitial ad. Update scrolls bg2 while
 * Likelater.BakGroundChek is 1.
 */
using UnityEngine;

public class goToFinal : MonoBehaviour {
	public GameObject bg1;
	public GameObject bg2;
	public GameObject bars;
	public GameObject homeBrn;
	public GameObject refreshBtn;

	public GameObject paintTools;

	public GameObject gotOFinal;
	public GameObject logo;
	public GameObject bg;
	public GameObject gp2;

	public static bool chek=false;
	public static int  rateUsChek;
	public GameObject transparentImage;
	public GameObject rateUsDiog;


	public GameObject gameObj;
	public GameObject nextBtn;

	public GameObject gamesss;
	public static int  TyreValue;

	void Start () {
		gotOFinal.renderer.enabled=true;
	}

	void OnMouseDown(){
		rateUsChek=1;
		if(MusicBtn.musicBool)
		{
			bg.audio.Stop();
			gp2.audio.Play();
		}
		nextBtn.transform.position=gameObj.transform.position;
		bars.SetActive(false);
		chek=true;
		bg1.SetActive(false);
		bg2.SetActive(true);
		homeBrn.SetActive(true);
		refreshBtn.SetActive(true);
		paintTools.SetActive(false);
		gotOFinal.renderer.enabled=false;
		logo.SetActive(true);



		// GetInt returns 0 for a missing key, so the rate dialog appears until RateDiagPref holds
		// 1.
		if(PlayerPrefs.GetInt("RateDiagPref")!=1)
		{
			transparentImage.SetActive(true);
			rateUsDiog.SetActive(true);
			gamesss.SetActive(false);
			transparentImage.SetActive(true);
		}

		if(PlayerPrefs.GetInt("RateDiagPref")==1)
		{
			TyreValue=1;
		}


	}

	void OnMouseUp(){
		// A missing showAds key also reads 0, so the ad shows unless the key was stored as 1.
		if (PlayerPrefs.GetInt ("showAds") != 1) {
			HZInterstitialAd.show(string.Empty);
		}
		BackGround.RateUsInt=0;
	}
	void Update () {
		if(Likelater.BakGroundChek==1)
		{
		// Moves left at 1.5 units per second (0.025 per frame at 60 fps), then snaps to bg1's
		// position once x reaches -15 or less.
		if (bg2.transform.position.x >-15)
			bg2.transform.Translate(Time.deltaTime*-1.5f,0,0);
		else
			bg2.transform.position=bg1.transform.position;
		}

		if(rateUsChek==1)
		{
			Debug.Log("rate");
		}
	}
	public void destroyChilds(){

		int iCounter=GameObject.Find("MaskObject").transform.childCount;
		Debug.Log("MASK COUNTER IS "+iCounter);

		if(iCounter!=0)
		{
		// Destroy is deferred to the end of the frame, so child indices stay valid throughout the
		// loop.
		for(int i=0;i<iCounter;i++)
		{
			Destroy(GameObject.Find("MaskObject").transform.GetChild(i).gameObject);
		}
		}
	}
}
