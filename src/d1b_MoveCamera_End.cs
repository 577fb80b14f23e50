/*
 * Moves the attached object in a straight line to (10000, 0, 0), facing the origin and rolled 270
 * degrees about its viewing axis each frame, and the component removes itself when the object
 * arrives. Because LookAt resets the rotation every frame, the roll stays at 270 degrees instead
 * of adding up.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class d1b_MoveCamera_End : MonoBehaviour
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
		PosEndPoint = new Vector3(10000f, 0f, 0f);
		RotEndPointVec = new Vector3(0f, 0f, 0f);
		transform.LookAt(Vector3.zero);
		RotEndPoint = Quaternion.Euler(new Vector3(0f, 270f, 270f));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		// With integer arguments, Random.Range excludes the upper bound, so the factor is 2 or 3
		// and the move takes two or three times CDTime.
		CDT = c0_Pre_Game_Details_GUI.CDTime * UnityEngine.Random.Range(2, 4);
	}

	public virtual void  Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		transform.Rotate(new Vector3(0f, 0f, 270f));
		if( transform.position == new Vector3(10000f, 0f, 0f) )
		{
			UnityEngine.Object.Destroy(this);
		}

	}
}
