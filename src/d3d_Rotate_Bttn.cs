/*
 * Spins the object about its local up, right and forward axes, at three speeds chosen once in
 * Start.
 */
using System;
using UnityEngine;

[Serializable]
public class d3d_Rotate_Bttn : MonoBehaviour
{
	public int rotDir1;
	public float rotSpeed1;
	public int rotDir2;
	public float rotSpeed2;
	public int rotDir3;
	public float rotSpeed3;	
	
	
	public virtual void Start()
	{
		// Random.Range(-1, 1) returns -1 or 0, and 0 becomes 1, so each direction is ±1; each
		// speed is a whole number of degrees per second from 0 to 249.
		rotDir1 = UnityEngine.Random.Range(-1, 1) ; if (rotDir1 == 0) rotDir1 = 1;
		rotSpeed1 = UnityEngine.Random.Range(0, 250) * rotDir1;
		
		rotDir2 = UnityEngine.Random.Range(-1, 1) ; if (rotDir2 == 0) rotDir2 = 1;
		rotSpeed2 = UnityEngine.Random.Range(0, 250) * rotDir2;
		
		rotDir3 = UnityEngine.Random.Range(-1, 1) ; if (rotDir3 == 0) rotDir3 = 1;
		rotSpeed3 = UnityEngine.Random.Range(0, 250) * rotDir3;
		
	}
	
	public virtual void Update()
	{
		gameObject.transform.Rotate(Vector3.up * Time.deltaTime * rotSpeed1);
		gameObject.transform.Rotate(Vector3.right * Time.deltaTime * rotSpeed2);
		gameObject.transform.Rotate(Vector3.forward * Time.deltaTime * rotSpeed3);
		
	}
	
	public virtual void Main()
	{
	}
}
