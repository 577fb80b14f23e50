/*
 * Moves the object it is attached to in a straight line from its starting position to (0, 10000,
 * 0), turning it to face the world origin every frame, and then removes this component. Lerp
 * clamps its fraction at 1, so the end point is reached exactly and the equality check succeeds.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class d1b_MoveCamera : MonoBehaviour
{
	private Vector3 PosStartPoint;

	private Vector3 PosEndPoint;

	private Quaternion RotStartPoint;

	private Quaternion RotEndPoint;

	private Vector3 RotEndPointVec;

	private float startTime;

	private float CDT;

	public virtual void  Start()
	{
		PosStartPoint = transform.position;
		PosEndPoint = new Vector3(0f, 10000f, 0f);
		RotEndPointVec = new Vector3(0f, 0f, 0f);
		transform.LookAt(Vector3.zero);
		RotEndPoint = Quaternion.Euler(new Vector3(0f, 0f, 0f));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		// The duration is CDTime times a random factor from 0.2 to 1, so with a CDTime of 5 the
		// move lasts between 1 and 5 seconds.
		CDT = c0_Pre_Game_Details_GUI.CDTime * UnityEngine.Random.Range(0.2f, 1f);
	}

	public virtual void  Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		transform.Rotate(new Vector3(0f, 0f, 270f));
		if( transform.position == new Vector3(0f, 10000f, 0f) )
		{
			transform.LookAt(Vector3.zero);
			UnityEngine.Object.Destroy(this);
		}

	}
}
