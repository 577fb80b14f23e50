/*
 * Does the same work as d1a_Touch_Handler1, but for the touch whose fingerId is 1, exposing its
 * count, id, phase and hit object through static fields. Each Update clears the fields and then
 * walks Input.touches. An active touch triggers a main-camera raycast, while an ended or cancelled
 * touch only records its values.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class d1a_Touch_Handler2 : MonoBehaviour
{
	private int layerMask2;

	private RaycastHit hit2;

	[NonSerialized]
	public static int finger_ID2;

	[NonSerialized]
	public static string touch_Phase2;

	[NonSerialized]
	public static GameObject hitObject2;

	[NonSerialized]
	public static int touch_Count2;

	public d1a_Touch_Handler2()
	{
		layerMask2 = 260;
	}

	public virtual void Start()
	{
		// After the inversion, the mask excludes only the layer bits set in 260, so every other
		// layer can be hit.
		layerMask2 = ~layerMask2;
	}

	public virtual void Update()
	{
		touch_Count2 = -1;
		finger_ID2 = -1;
		touch_Phase2 = string.Empty;
		hitObject2 = GameObject.Find(string.Empty);
		Touch[] touches = Input.touches;
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < touches.Length; i++)
			{
				if (touches[i].phase == TouchPhase.Began || touches[i].phase == TouchPhase.Moved || touches[i].phase == TouchPhase.Stationary)
				{
					if (touches[i].fingerId == 1)
					{
						// Input.touchCount counts every finger on the screen, not only finger 1.
						touch_Count2 = Input.touchCount;
						finger_ID2 = touches[i].fingerId;
						touch_Phase2 = RuntimeServices.op_Addition(touches[i].phase, string.Empty);
						Ray ray = Camera.main.ScreenPointToRay(touches[i].position);
						// Only colliders within 25000 units count, and a miss leaves hitObject2 at
						// its reset value.
						if (Physics.Raycast(ray, out hit2, 25000f, layerMask2))
						{
							hitObject2 = hit2.collider.gameObject;
						}
					}
				}
				else if (touches[i].phase == TouchPhase.Ended || touches[i].phase == TouchPhase.Canceled)
				{
					if (touches[i].fingerId == 1)
					{
						touch_Count2 = Input.touchCount;
						finger_ID2 = touches[i].fingerId;
						touch_Phase2 = RuntimeServices.op_Addition(touches[i].phase, string.Empty);
						// A lifted finger gets no raycast, and its hit object is reset the same
						// way as at the start of the frame.
						hitObject2 = GameObject.Find(string.Empty);
					}
				}
			}
		}
		else
		{
			touch_Count2 = -1;
			finger_ID2 = -1;
			touch_Phase2 = string.Empty;
			hitObject2 = GameObject.Find(string.Empty);
		}
	}

	public virtual void Main()
	{
	}
}
