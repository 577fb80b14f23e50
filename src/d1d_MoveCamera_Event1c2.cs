/*
 * Makes the same straight move to (0,0,10000) as d1d_MoveCamera_Event1c, but the roll sweeps from
 * 360 to 270 degrees over the move. At the end it adds d1d_MoveCamera_Event1d2 to the main camera
 * and removes itself.
 */
using UnityEngine;
[System.Serializable]
public class d1d_MoveCamera_Event1c2 : MonoBehaviour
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
		RotEndPoint = Quaternion.Euler(new Vector3(90, 0, 270));
		RotStartPoint = transform.rotation;
		startTime = Time.time;
		CDT = c0_Pre_Game_Details_GUI.CDTime * Random.Range(0.2f, 1);
	}

	// Update is called once per frame
	public virtual void Update()
	{
		transform.position = Vector3.Lerp(PosStartPoint, PosEndPoint, (Time.time - startTime) / CDT);
		transform.LookAt(Vector3.zero);
		// The roll falls 90 degrees across the move; halfway through, the fraction 0.5 gives 360 −
		// 45 = 315.
		transform.Rotate(new Vector3(transform.rotation.x, 0, 360 - 90*((Time.time - startTime) / CDT)));
		if (transform.position == new Vector3(0, 0, 10000))
		{
			Camera.main.gameObject.AddComponent("d1d_MoveCamera_Event1d2");
			DestroyImmediate(this);
		}
	}
	
	public virtual void Main()
	{
		
	}
}
