/*
 * Each frame, after animation, places this object midway between the two eyes plus an offset,
 * rolls it with the head's tilt, and mirrors it by facing.
 */
using UnityEngine;

public class MontyTransform : MonoBehaviour
{

    public Transform leftEye;
    public Transform rightEye;
    public Transform head;
    public Vector3 offset;

    private Vector3 left;
    private Vector3 right;

    private Vector3 avgPosition;

    // Use this for initialization
    void Start ()
    {
        left = new Vector3(-1, 1, 1);
        right = new Vector3(1, 1, 1);	
	}
	
	// Update is called once per frame
	void LateUpdate () {

        avgPosition = 0.5f * (leftEye.position + rightEye.position);
        transform.position = avgPosition + offset;

        // Subtracting 90 makes an upright head give zero roll: up (0,1) gives Atan2 90, so 0.
        float angle = Mathf.Atan2(head.up.y, head.up.x) * 180 / Mathf.PI - 90;
        transform.localEulerAngles = new Vector3(0, 0, angle);

        // Between -0.1 and 0.1 the scale keeps its last value, so the object doesn't flip while
        // facing straight ahead.
        if (head.forward.x > 0.1)
        {
            transform.localScale = right;
        }
        else if (head.forward.x < -0.1)
        {
            transform.localScale = left;
        }
    }
}
