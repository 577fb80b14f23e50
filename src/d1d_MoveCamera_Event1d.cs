/*
 * Handles the leg that d1d_MoveCamera_Event1c adds when it finishes. It moves the object from
 * there to (0,10000,0) over a new randomized time, facing the origin with a 180-degree roll, then
 * aims at the origin once more and removes itself.
 */
using UnityEngine;

[System.Serializable]
public class d1d_MoveCamera_Event1d : MonoBehaviour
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
		transform.Rotate(new Vector3(transform.rotation.x, 0, 180));
		if (transform.position == new Vector3(0, 10000, 0))
		{
			// Re-aims without the extra roll, so the final orientation faces the origin unrolled.
			transform.LookAt(Vector3.zero);
			Destroy(this);
		}
	}
	
	public virtual void Main()
	{
		
	}
}
