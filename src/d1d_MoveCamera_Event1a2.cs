/*
 * Like the first stage, but the roll also turns during the move. The object travels to (0, 0,
 * 10000) over CDT seconds, facing the origin. When it arrives, the component adds
 * d1d_MoveCamera_Event1b2 to the main camera's object and removes itself immediately.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class d1d_MoveCamera_Event1a2 : MonoBehaviour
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
		PosEndPoint = new Vector3(0f, 0f, 10000f);
		RotEndPointVec = new Vector3(0f, 0f, 0f);
		transform.LookAt(Vector3.zero);
		RotEndPoint = Quaternion.Euler(new Vector3(90f, 0f, 270f));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		CDT = c0_Pre_Game_Details_GUI.CDTime * UnityEngine.Random.Range(0.2f, 1f);
	}

	public virtual void  Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.rotation = Quaternion.Slerp(RotStartPoint, RotEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		// The roll grows with progress t = elapsed / CDT: 180 degrees at the start, 225 at t = 0.5
		// and 270 at t = 1.
		transform.Rotate(new Vector3(transform.rotation.x, 0f, 180 + 90 * ((Time.time - startTime) / CDT)));
		if( transform.position == new Vector3(0f, 0f, 10000f) )
		{
			Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1b2");
			UnityEngine.Object.DestroyImmediate(this);
		}

	}
}
