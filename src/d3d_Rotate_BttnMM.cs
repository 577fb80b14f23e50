/*
 * Spins its object about local Y at a speed picked once in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class d3d_Rotate_BttnMM : MonoBehaviour
{

	public int rotDir;
	public float rotSpeed;

	/// <summary>
	/// Направление вращения
	/// </summary>
	void Start()
	{
		// Integer Range excludes the max, so this yields -1 or 0, and 0 becomes 1.
		rotDir = UnityEngine.Random.Range(-1, 1);
		if (rotDir == 0)
		{
            rotDir = 1;
		}
        rotSpeed = UnityEngine.Random.Range(15, 40) * rotDir;
    }

	void Update()
	{
        gameObject.transform.Rotate(Vector3.up * Time.deltaTime * rotSpeed);
    }
}
