/*
 * Tumbles its object about local Y, X and Z at 50, 75 and 60 degrees per second, with each axis's
 * sign drawn once in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class d3d_Rotate_MM_Cube : MonoBehaviour
{

    public int rotDir1;
    public float rotSpeed1;

    public int rotDir2;
    public float rotSpeed2;

    public int rotDir3;
    public float rotSpeed3;

    /// <summary>
    /// Направление вращения
    /// </summary>
    void Start()
    {
        // Returns -1 or 0, and 0 becomes 1, so each sign has even odds.
        rotDir1 = UnityEngine.Random.Range(-1, 1);
        if (rotDir1 == 0)
        {
            rotDir1 = 1;
        }
        // Equal bounds return that bound, so only the direction varies.
        rotSpeed1 = UnityEngine.Random.Range(50, 50) * rotDir1;

        rotDir2 = UnityEngine.Random.Range(-1, 1);
        if (rotDir2 == 0)
        {
            rotDir2 = 1;
        }
        rotSpeed2 = UnityEngine.Random.Range(75, 75) * rotDir2;

        rotDir3 = UnityEngine.Random.Range(-1, 1);
        if (rotDir3 == 0)
        {
            rotDir3 = 1;
        }
        rotSpeed3 = UnityEngine.Random.Range(60, 60) * rotDir3;
    }

    void Update()
    {
        // Each rotation is applied in local space after the previous one.
        gameObject.transform.Rotate(Vector3.up * Time.deltaTime * rotSpeed1);
        gameObject.transform.Rotate(Vector3.right * Time.deltaTime * rotSpeed2);
        gameObject.transform.Rotate(Vector3.forward * Time.deltaTime * rotSpeed3);
    }
}
