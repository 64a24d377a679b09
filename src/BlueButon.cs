/*
 * Makes a click on this object select the blue tool. It plays the click sound if
 * SounDBtn.soundBool is set, shows the blue tool at the star's position and hides the other five
 * tools. It then removes every stamp under MaskObject and puts the Blue sprite at sorting order 1.
 */
using UnityEngine;

public class BlueButon : MonoBehaviour 
{

	public GameObject BlueTool;
	public GameObject GreenTool;
	public GameObject RedTool;
	public GameObject ParootTool;
    public GameObject yellowTool;
	public GameObject DarkBlueTool;
	public GameObject star;



	/// <summary>
	/// childCount is read once before the loop. Destroy only takes effect at the end of the frame,
	/// so GetChild(i) still walks the original children and every stamp is removed.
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

		BlueTool.SetActive (true);
		BlueTool.transform.position = star.transform.position;

		GreenTool.SetActive (false);
		RedTool.SetActive (false);
		ParootTool.SetActive (false);
		this.yellowTool.SetActive(false);
		DarkBlueTool.SetActive (false);
		destroyChilds ();

		// Order 1 keeps Blue below the other colour sprites, which the tools move to 10–14 while
		// dragging.
		GameObject.Find ("Blue").transform.renderer.sortingOrder = 1;


	}
}
