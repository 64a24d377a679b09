// Stand-in for 2D Toolkit's tk2dClippedSprite: only GetBounds, a box of the size the scene sets
// around the object's position.
using UnityEngine;

public class tk2dClippedSprite : MonoBehaviour
{
    public Vector3 size;

    public Bounds GetBounds() { return new Bounds(transform.position, size); }
}
