/*
 * Lets the player drag the red tool and stamp DepthMask copies under MaskObject while it is over
 * the Duplicate sprite. The press handler caches what the drag handler reads: the Duplicate
 * sprite, the DepthMask template and the grab offset. Each drag frame re-layers the other sprites,
 * moves the tool, may add one stamp and fires the move event. Release restores the cursor and
 * stops the blu animation.
 */
using UnityEngine;
 
[RequireComponent(typeof(BoxCollider))]
public class RedTool : MonoBehaviour {

	private	Vector3 screenPoint;
	private	Vector3 offset;

	GameObject depthMask;
	GameObject maskObject;
	tk2dClippedSprite _smask;

    public float seconds = 0;
    public float minutes = 0;

    public float clock_timer = 0;

	/// <summary>
	/// This static is shared by all RedTool instances. It is set on each drag frame and never reset
	/// in this class.
	/// </summary>
	public static bool chekMask = false;
	public static int GlobalChek2 = 0;


	public GameObject blu;

	
	public	event System.Action ActionDownEvent;
	public	event System.Action ActionMoveEvent;
	public	event System.Action ActionUpEvent;
	
	void OnMouseDown() 
	{

		maskObject = GameObject.Find ("Duplicate");
		_smask = maskObject.GetComponent<tk2dClippedSprite>();

		depthMask = GameObject.Find ("DepthMask");

		// The pointer is projected with z from screenPoint, which this class leaves at 0. The
		// difference from the tool's position becomes the drag offset.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z));

		Screen.showCursor = false;
		if(ActionDownEvent != null)
		{
			ActionDownEvent();
		}
	}
	
	void OnMouseDrag()
	{

		blu.animation.Play ();
	
		// Red is skipped, so it stays at order 3 from its button. DarkBlue 10, Green 11, Parrot
		// 12, Blue 13, yellow 14 and Duplicate 15 all cover it.
		GameObject.Find ("Duplicate").transform.renderer.sortingOrder = 15;
		GameObject.Find ("DarkBlue").transform.renderer.sortingOrder = 10;
		GameObject.Find ("Green").transform.renderer.sortingOrder = 11;
		GameObject.Find ("Parrot").transform.renderer.sortingOrder = 12;
		GameObject.Find ("Blue").transform.renderer.sortingOrder = 13;
		GameObject.Find ("yellow").transform.renderer.sortingOrder = 14;


		Vector3 curScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenPoint) + offset;
		transform.position = curPosition;

		// The strict inequalities exclude the edges of Duplicate's bounds. Inside them, one clone
		// is stamped per drag frame at z 0 and parented to MaskObject.
		if (curPosition.x > _smask.GetBounds().min.x) 
		{
			if (curPosition.x < _smask.GetBounds().max.x) 
			{
				if (curPosition.y > _smask.GetBounds().min.y)
				{
					if (curPosition.y < _smask.GetBounds().max.y)
					{
						
						GameObject clone;
						clone = Instantiate(depthMask, new Vector3(curPosition.x, curPosition.y, 0), Quaternion.identity) as GameObject;
						clone.transform.parent = GameObject.Find ("MaskObject").transform;
						
					}
				}
			}
		}



		if(ActionMoveEvent != null)
		{
			ActionMoveEvent();
		}

		chekMask = true;

	}
	
	void OnMouseUp()
	{
		Screen.showCursor = true;

		if(ActionUpEvent != null)
		{
			ActionUpEvent();
		}

		blu.animation.Stop ();

    }


    void Update()
    {

        
    }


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

	/// <summary>
	/// The sound for a trigger contact depends on the shared SounDBtn.soundBool flag.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(SounDBtn.soundBool)
		{
			audio.Play();
		}
	}
}
