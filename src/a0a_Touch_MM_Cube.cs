/*
 * Rotates the menu cube with one-finger drags: each frame, when exactly one touch's ray hits a
 * layer outside the mask, finger movement turns the cube in world space, and ending a drag records
 * per-axis swipe velocity and the end time.
 */
using System;
using UnityEngine;

/// <summary>
/// Класс для вращения объекта.
/// </summary>
[Serializable]
public class a0a_Touch_MM_Cube : MonoBehaviour
{
    /// <summary>
    /// Объект вращения.
    /// </summary>
    public GameObject targetItem;
    /// <summary>
    /// Камера на сцене.
    /// </summary>
    public Camera GUICamera;
    public GameObject ambient;
    /// <summary>
    /// Скорость вращения.
    /// </summary>
    public float rotationRate = 1;

    private object wasRotating;
    private Vector2 scrollPosition = Vector2.zero;
    private float scrollVelocity = 100;
    private float timeTouchPhaseEnded;
    private float inertiaDuration = 100;

    private float itemInertiaDuration = 100;
    private float itemTimeTouchPhaseEnded;

    private float rotateVelocityX = 100;
    private float rotateVelocityY = 100;

    public RaycastHit hit;

    private int layerMask = 260;

    /// <summary>
    /// Слой для касания.
    /// </summary>
    void Start()
    {
        // Replaces any inspector value; Update assumes this lookup found the cube.
        targetItem = GameObject.Find("Main Menu Title Cube");
        GUICamera = Camera.main;
        // Inverting makes the raycast hit every layer except those set in the initial value.
        layerMask = ~layerMask;
    }
    /// <summary>
    /// Обновлении при касании.
    /// </summary>
    void Update()
    {
        if (Input.touchCount > 0)
        {
            Touch touch = Input.GetTouch(0);

            Ray ray = Camera.main.ScreenPointToRay(touch.position);

            if ((Physics.Raycast(ray, out hit, 11000, layerMask)) && (Input.touchCount == 1))
            {
                if (touch.phase == TouchPhase.Began) wasRotating = false;

                if (touch.phase == TouchPhase.Moved)
                {
                    // A 20-pixel rightward move at rate 1 turns the cube -20 degrees about world
                    // Y; vertical moves turn it about world X.
                    targetItem.transform.Rotate
                    (touch.deltaPosition.y * rotationRate,
                    -touch.deltaPosition.x * rotationRate,
                        0, Space.World);

                    wasRotating = true;
                }
     
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    // wasRotating holds a boxed bool, hence the runtime equality helper.
                    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(wasRotating, true))
                    {
                        // Axes that moved under 10 pixels in the last frame keep their old
                        // velocity; 30 pixels over 0.02 seconds gives 1500.
                        if (!(Mathf.Abs(touch.deltaPosition.x) < 10))
                            rotateVelocityX = touch.deltaPosition.x / touch.deltaTime;

                        if (!(Mathf.Abs(touch.deltaPosition.y) < 10))
                            rotateVelocityY = touch.deltaPosition.y / touch.deltaTime;

                        itemTimeTouchPhaseEnded = Time.time;
                    }

                }
            }
        }
    }
}
