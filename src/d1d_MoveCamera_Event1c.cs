/*
 * Slides the object from its start to (0,0,10000) over a randomized time while aiming at the
 * origin with a 180-degree roll, then adds d1d_MoveCamera_Event1d to the main camera and removes
 * itself.
 */
using UnityEngine;
[System.Serializable]
public class d1d_MoveCamera_Event1c : MonoBehaviour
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
		PosEndPoint = new Vector3(0, 0, 10000);
		RotEndPointVec = new Vector3(0, 0, 0);
		transform.LookAt(Vector3.zero);
		RotEndPoint = Quaternion.Euler(new Vector3(0, 0, 0));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		// Move duration in seconds is CDTime scaled by a random factor from 0.2 to 1; for example,
		// 10 × 0.5 gives 5.
		CDT = c0_Pre_Game_Details_GUI.CDTime * Random.Range(0.2f, 1);
	}

	// Update is called once per frame
	public virtual void Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		transform.Rotate(new Vector3(transform.rotation.x, 0, 180));
		// Lerp caps the fraction at 1, so this check succeeds once CDT seconds have passed.
		if (transform.position == new Vector3(0, 0, 10000))
		{
			Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1d");
			DestroyImmediate(this);
		}
	}
	
	public virtual void Main()
	{
		
	}
}
