/*
 * First stage of a two-step move. It carries the object in a straight line to (0, 0, 10000) over
 * CDT seconds, facing the origin. When the object arrives, it adds d1d_MoveCamera_Event1b to the
 * main camera's object, whose Start records the position at that moment, and then removes itself
 * immediately.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class d1d_MoveCamera_Event1a : MonoBehaviour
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
		RotEndPoint = Quaternion.Euler(new Vector3(0f, 0f, 0f));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		CDT = c0_Pre_Game_Details_GUI.CDTime * UnityEngine.Random.Range(0.2f, 1f);
	}

	public virtual void  Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		// LookAt resets the rotation every frame, so the 180-degree roll does not add up. The x
		// term is the rotation quaternion's x component, a value between -1 and 1.
		transform.Rotate(new Vector3(transform.rotation.x, 0f, 180f));
		if( transform.position == new Vector3(0f, 0f, 10000f) )
		{
			Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1b");
			UnityEngine.Object.DestroyImmediate(this);
		}

	}
}
