/*
 * Publishes the state of the touch whose fingerId is 0 in static fields, refreshed every frame.
 * Update resets them, scans Input.touches, and for an active touch raycasts from the main camera
 * to record the object under the finger. An ended or cancelled touch is recorded without a
 * raycast.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class d1a_Touch_Handler1 : MonoBehaviour
{
	private int layerMask1;

	private RaycastHit hit1;

	[NonSerialized]
	public static int finger_ID1;

	[NonSerialized]
	public static string touch_Phase1;

	[NonSerialized]
	public static GameObject hitObject1;

	[NonSerialized]
	public static int touch_Count1;

	public d1a_Touch_Handler1()
	{
		layerMask1 = 260;
	}

	public virtual void Start()
	{
		// Inverting the value set in the constructor makes the raycast test every layer except
		// those whose bits are set in 260.
		layerMask1 = ~layerMask1;
	}

	public virtual void Update()
	{
		// Resetting first means values from an earlier frame never survive a frame in which finger
		// 0 is absent.
		touch_Count1 = -1;
		finger_ID1 = -1;
		touch_Phase1 = string.Empty;
		hitObject1 = GameObject.Find(string.Empty);
		Touch[] touches = Input.touches;
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < touches.Length; i++)
			{
				if (touches[i].phase == TouchPhase.Began || touches[i].phase == TouchPhase.Moved || touches[i].phase == TouchPhase.Stationary)
				{
					if (touches[i].fingerId == 0)
					{
						touch_Count1 = Input.touchCount;
						finger_ID1 = touches[i].fingerId;
						touch_Phase1 = RuntimeServices.op_Addition(touches[i].phase, string.Empty);
						Ray ray = Camera.main.ScreenPointToRay(touches[i].position);
						// Only colliders within 25000 units count, and a miss leaves hitObject1 at
						// its reset value.
						if (Physics.Raycast(ray, out hit1, 25000f, layerMask1))
						{
							hitObject1 = hit1.collider.gameObject;
						}
					}
				}
				else if (touches[i].phase == TouchPhase.Ended || touches[i].phase == TouchPhase.Canceled)
				{
					if (touches[i].fingerId == 0)
					{
						touch_Count1 = Input.touchCount;
						finger_ID1 = touches[i].fingerId;
						touch_Phase1 = RuntimeServices.op_Addition(touches[i].phase, string.Empty);
						hitObject1 = GameObject.Find(string.Empty);
					}
				}
			}
		}
		else
		{
			touch_Count1 = -1;
			finger_ID1 = -1;
			touch_Phase1 = string.Empty;
			hitObject1 = GameObject.Find(string.Empty);
		}
	}

	public virtual void Main()
	{
	}
}
