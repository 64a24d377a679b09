/*
 * Makes a click on this object select the red tool. It plays the click sound if SounDBtn.soundBool
 * is set, shows the red tool at the star's position and hides the other five tools. It then
 * removes every stamp under MaskObject and puts Red at sorting order 3.
 */
using UnityEngine;

public class RedButton : MonoBehaviour 
{

	public GameObject BlueTool;
	public GameObject GreenTool;
	public GameObject RedTool;
	public GameObject ParootTool;
    public GameObject yellowTool;
	public GameObject DarkBlueTool;
	public GameObject star;



	/// <summary>
	/// The child count is read once. Because Destroy waits until the end of the frame, GetChild(i)
	/// stays valid for every i below it.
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
		RedTool.SetActive (true);
		RedTool.transform.position = star.transform.position;

		ParootTool.SetActive (false);
		this.yellowTool.SetActive(false);
		DarkBlueTool.SetActive (false);
		destroyChilds ();

		// Red at 3 stays beneath the 10–15 range used during drags.
		GameObject.Find ("Red").transform.renderer.sortingOrder = 3;

    }
}
