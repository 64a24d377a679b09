/*
 * Makes a click on this object select the dark blue tool. It plays the click sound if
 * SounDBtn.soundBool is set, hides the other five tools, and shows the dark blue tool at the
 * star's position. It then clears every stamp under MaskObject and gives DarkBlue sorting order 6.
 */
using UnityEngine;

public class DarkBlueButton : MonoBehaviour 
{

	public GameObject BlueTool;
	public GameObject GreenTool;
	public GameObject RedTool;
	public GameObject ParootTool;
    public GameObject yellowTool;
	public GameObject DarkBlueTool;
	public GameObject star;



	/// <summary>
	/// The count is taken once and the deferred Destroy keeps the indexes valid, so an empty
	/// MaskObject does nothing and a full one is emptied by the end of the frame.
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
		this.yellowTool.SetActive(false);
		DarkBlueTool.SetActive (true);
		DarkBlueTool.transform.position = star.transform.position;

		destroyChilds ();

		// At 6, DarkBlue stays under the 10–15 orders that the other tools assign while dragging.
		GameObject.Find ("DarkBlue").transform.renderer.sortingOrder = 6;

    }
}
