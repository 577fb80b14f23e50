/*
 * Second stage after d1d_MoveCamera_Event1a. Start records the position where that stage left the
 * object, and the object then moves in a straight line to (0, -10000, 0) over a new random
 * duration, facing the origin with a 180-degree roll. The component removes itself when the object
 * arrives.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class d1d_MoveCamera_Event1b : MonoBehaviour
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
		PosEndPoint = new Vector3(0f, -10000f, 0f);
		RotEndPointVec = new Vector3(0f, 0f, 0f);
		RotEndPoint = Quaternion.Euler(new Vector3(0f, 0f, 0f));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		// A new random factor from 0.2 to 1 is drawn here, so the length of this leg does not
		// depend on the first stage's.
		CDT = c0_Pre_Game_Details_GUI.CDTime * UnityEngine.Random.Range(0.2f, 1f);
	}

	public virtual void  Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		transform.Rotate(new Vector3(transform.rotation.x, 0f, 180f));
		if( transform.position == new Vector3(0f, -10000f, 0f) )
		{
			transform.LookAt(Vector3.zero);
			UnityEngine.Object.DestroyImmediate(this);
		}

	}
}
