/*
 * Drag tool: press finds the mask sprite and depth-mask template by name and records the pointer
 * offset. Each drag frame moves the tool with the pointer, reorders named layers and leaves a
 * depth-mask clone under MaskObject wherever the tool lies inside the mask sprite's bounds. Down,
 * move and up events let other scripts follow the drag, and destroyChilds clears the clones.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class YelowTool : MonoBehaviour {

  private Vector3 screenPoint;
  private Vector3 offset;
  private GameObject depthMask;
  private GameObject maskObject;
  private tk2dClippedSprite _smask;

  public float seconds;

  public float minutes;
  public float clock_timer;
  public static int GlobalChek2;
  public static bool chekMask = false;
  public GameObject blu;

  public event System.Action ActionDownEvent;
  public event System.Action ActionMoveEvent;
  public event System.Action ActionUpEvent;

  void OnMouseDown()
  {
    maskObject = GameObject.Find("Duplicate");
    _smask = maskObject.GetComponent<tk2dClippedSprite>();
    depthMask = GameObject.Find("DepthMask");
    // The offset keeps the grab point fixed: with the tool at x 2 and the pointer mapping to x
    // 1.5, the offset is 0.5, so the tool stays 0.5 right of the pointer while dragging.
    offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
    Screen.showCursor = false;
    if (ActionDownEvent != null)
    {
      ActionDownEvent();
    }
  }
  void OnMouseDrag()
  {
    blu.animation.Play();
    GameObject.Find("Duplicate").transform.renderer.sortingOrder = 15;
    GameObject.Find("DarkBlue").transform.renderer.sortingOrder = 10;
    GameObject.Find("Green").transform.renderer.sortingOrder = 11;
    GameObject.Find("Parrot").transform.renderer.sortingOrder = 12;
    GameObject.Find("Red").transform.renderer.sortingOrder = 13;
    GameObject.Find("Blue").transform.renderer.sortingOrder = 14;
    Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
    Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
    transform.position = curPosition;

    // The inequalities are strict, so a point exactly on the bounds edge leaves no clone; clones
    // sit at z 0 with no rotation.
    if (curPosition.x > _smask.GetBounds().min.x && curPosition.x < _smask.GetBounds().max.x)
    {
      if (curPosition.y > _smask.GetBounds().min.y && curPosition.y < _smask.GetBounds().max.y)
      {
        GameObject clone = Instantiate(depthMask, new Vector3(curPosition.x, curPosition.y, 0), Quaternion.identity) as GameObject;
        clone.transform.parent = GameObject.Find("MaskObject").transform;
      }
    }

    if (ActionMoveEvent != null)
    {
      ActionMoveEvent();
    }

    // Set on every drag frame and never cleared in this class.
    chekMask = true;

  }
  void OnMouseUp()
  {
    Screen.showCursor = true;
    if (ActionUpEvent != null)
    {

      ActionUpEvent();
    }
    blu.animation.Stop();
  }

  void Update()
  {


  }

  public void destroyChilds()
  {
    // The child count is taken once; Destroy takes effect after the frame, so GetChild(i) still
    // sees every original child.
    int iCounter = GameObject.Find("MaskObject").transform.childCount;
    Debug.Log("MASK COUNTER IS " + iCounter);
    if (iCounter != 0)
    {
      for (int i = 0; i < iCounter; i++)
      {
        Destroy(GameObject.Find("MaskObject").transform.GetChild(i).gameObject);
      }
    }
  }

  void OnTriggerEnter(Collider other) 
  {

    if (SounDBtn.soundBool == true)
    {

      audio.Play();
    }
  }
}
