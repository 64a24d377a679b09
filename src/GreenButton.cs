/*
 * Makes a click on this object select the green tool. It plays the click sound if
 * SounDBtn.soundBool is set, shows the green tool at the star's position, and hides the blue, red,
 * parrot, yellow and dark blue tools. It then removes every mask stamp and sets the Green sprite
 * to sorting order 2.
 */
using UnityEngine;
 
public class GreenButton : MonoBehaviour {

	public GameObject BlueTool;
	public GameObject GreenTool;
	public GameObject RedTool;
	public GameObject ParootTool;
    public GameObject yellowTool;
	public GameObject DarkBlueTool;
	public GameObject star;



	public void destroyChilds()
	{
		// GameObject.Find is called on every pass. A scene without MaskObject fails at this first
		// lookup.
		int iCounter = GameObject.Find("MaskObject").transform.childCount;
		Debug.Log("MASK COUNTER IS "+iCounter);
		
		if(iCounter!=0)
		{
			for(int i=0;i<iCounter;i++)
			{
				Destroy(GameObject.Find("MaskObject").transform.GetChild(i).gameObject);
			}
		}
	}
	
	void OnMouseDown()
	{
		if(SounDBtn.soundBool)
		{
			audio.Play();
		}

		BlueTool.SetActive (false);
		GreenTool.SetActive (true);
		GreenTool.transform.position = star.transform.position;

		RedTool.SetActive (false);
		ParootTool.SetActive (false);
		this.yellowTool.SetActive(false);
		DarkBlueTool.SetActive (false);
		destroyChilds ();

		// Order 2 leaves Green beneath the 10–15 layering that the tools apply during a drag.
		GameObject.Find ("Green").transform.renderer.sortingOrder = 2;

    }
}
