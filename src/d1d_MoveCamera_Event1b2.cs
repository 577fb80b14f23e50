/*
 * Second stage after d1d_MoveCamera_Event1a2. It moves the object from where that stage ended to
 * (0, 10000, 0), facing the origin, while the roll rises from 270 degrees toward 360 as the move
 * progresses.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class d1d_MoveCamera_Event1b2 : MonoBehaviour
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
		RotEndPointVec = new Vector3(0f, 90f, 0f);
		RotEndPoint = Quaternion.Euler(new Vector3(270f, 0f, 360f));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		CDT = c0_Pre_Game_Details_GUI.CDTime * UnityEngine.Random.Range(0.2f, 1f);
	}

	public virtual void  Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		transform.Rotate(new Vector3(transform.rotation.x, 0f, 270 + 90 * ((Time.time - startTime) / CDT)));
		if( transform.position == new Vector3(0f, 10000f, 0f) )
		{
			// When the object arrives, its orientation is set to the fixed Euler angles (90, 180,
			// 0) before the component removes itself, so it is left in a known pose rather than
			// the last per-frame one.
			transform.eulerAngles = new Vector3(90f, 180f, 0f);
			UnityEngine.Object.DestroyImmediate(this);
		}

	}
}
