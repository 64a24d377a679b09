/*
 * Makes a click on this object select the parrot tool. It plays the click sound if
 * SounDBtn.soundBool is set, shows the parrot tool at the star's position and hides the other five
 * tools. It then clears MaskObject's stamps and puts Parrot at sorting order 4.
 */
using UnityEngine;

public class ParrotButon : MonoBehaviour 
{

	public GameObject BlueTool;
	public GameObject GreenTool;
	public GameObject RedTool;
	public GameObject ParootTool;
    public GameObject yellowTool;
	public GameObject DarkBlueTool;
	public GameObject star;



	/// <summary>
	/// An empty MaskObject gives a count of 0 and nothing happens. Otherwise every child present
	/// now is scheduled for removal.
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
		ParootTool.SetActive (true);
		ParootTool.transform.position = star.transform.position;

		this.yellowTool.SetActive(false);
		DarkBlueTool.SetActive (false);

		destroyChilds ();

		// Order 4 stays below the 10–15 orders the tools set while dragging.
		GameObject.Find ("Parrot").transform.renderer.sortingOrder = 4;

    }
}
