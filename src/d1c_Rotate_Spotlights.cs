/*
 * Spins this object about its local X axis at a speed and direction picked at random once in
 * Start.
 */
using System;

[Serializable]
public class d1c_Rotate_Spotlights : UnityEngine.MonoBehaviour {
	public int rotDir;
	public float rotSpeed;
	
	public virtual void Start() {
		// Integer Range excludes its maximum and gives -1 or 0, and 0 becomes 1; the speed that
		// follows is 50 to 99 degrees per second.
		rotDir = (int)UnityEngine.Random.Range(-1, 1);
		if (rotDir == 0) {
			rotDir = 1;
		}
		rotSpeed = (float)UnityEngine.Random.Range(50, 100) * rotDir;
	}
	
	public virtual void Update() {
		gameObject.transform.Rotate(UnityEngine.Vector3.right * UnityEngine.Time.deltaTime * rotSpeed);
	}
	public virtual void Main() {
	}
}
