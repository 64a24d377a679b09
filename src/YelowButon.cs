/*
 * Makes a click on this object select the yellow tool. It plays the click sound if
 * SounDBtn.soundBool is set, shows the yellow tool at the star's position and hides the other five
 * tools. It then clears every stamp under MaskObject and gives yellow sorting order 5.
 */
using UnityEngine;

public class YelowButon : MonoBehaviour 
{

	public GameObject BlueTool;
	public GameObject GreenTool;
	public GameObject RedTool;
	public GameObject ParootTool;
    public GameObject yellowTool;
	public GameObject DarkBlueTool;
	public GameObject star;



	/// <summary>
	/// Child indexes stay stable while the loop runs, because Destroy takes effect only after the
	/// frame.
	/// </summary>
	public void destroyChilds()
	{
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
		GreenTool.SetActive (false);
		RedTool.SetActive (false);
		ParootTool.SetActive (false);
		this.yellowTool.SetActive(true);
		yellowTool.transform.position = star.transform.position;

		this.DarkBlueTool.SetActive(false);
		destroyChilds ();



		// The sprite is found by the lowercase name "yellow". At order 5 it stays below the 10–15
		// range used during drags.
		GameObject.Find ("yellow").transform.renderer.sortingOrder = 5;

	}
}
