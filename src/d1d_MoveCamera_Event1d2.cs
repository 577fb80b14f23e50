/*
 * Handles the leg that d1d_MoveCamera_Event1c2 adds when it finishes. It moves the object to
 * (0,10000,0) over a new randomized time while facing the origin, then re-aims at it without roll
 * and removes itself.
 */
using UnityEngine;
[System.Serializable]
public class d1d_MoveCamera_Event1d2 : MonoBehaviour
{
	Vector3 PosStartPoint;
	Vector3 PosEndPoint;
	Quaternion RotStartPoint;
	Quaternion RotEndPoint;
	Vector3 RotEndPointVec;
	float startTime;
	float CDT;

	// Use this for initialization
	public virtual void Start()
	{
		PosStartPoint = transform.position;
		PosEndPoint = new Vector3(0, 10000, 0);
		RotEndPointVec = new Vector3(0, 0, 0);
		RotEndPoint = Quaternion.Euler(new Vector3(0, 0, 0));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		CDT = c0_Pre_Game_Details_GUI.CDTime * Random.Range(0.2f, 1);
	}

	// Update is called once per frame
	public virtual void Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		// The roll starts at 270, where d1d_MoveCamera_Event1c2's sweep ends, and continues down
		// to 180 as the fraction reaches 1.
		transform.Rotate(new Vector3(transform.rotation.x, 0, 270 - 90*((Time.time - startTime) / CDT)));
		if (transform.position == new Vector3(0, 10000, 0))
		{
			transform.LookAt(Vector3.zero);
			Destroy(this);
		}
	}
	
	public virtual void Main()
	{
		
	}
}
