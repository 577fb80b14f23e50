using System;
using UnityEngine;

/// <summary>
/// The Find button's ring effect. d3f_Find_Bttn_P1-P4 add it by name when Find fires and destroy it
/// 2.1 s later: while it lives, a ring of the theme's Find particles (PE7) stands around the button.
/// </summary>
[Serializable]
public class d3f_ParticleRingEffect : MonoBehaviour
{
    public int ringCount = 8;
    public UnityEngine.Object[] ring;

    public d3f_ParticleRingEffect()
    {
    }

    public virtual void Start()
    {
        ParticleEmitter ringEmitter = (ParticleEmitter) Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE7", typeof(ParticleEmitter));
        // The ring lies flat on the board, just outside the button's edge.
        float radius = transform.localScale.x * 0.65f;
        ring = new UnityEngine.Object[ringCount];
        for (int i = 0; i < ringCount; i++)
        {
            float angle = i * 2 * Mathf.PI / ringCount;
            Vector3 place = transform.position + new Vector3(Mathf.Cos(angle) * radius, 0, Mathf.Sin(angle) * radius);
            ParticleEmitter ringPart = (ParticleEmitter) Instantiate(ringEmitter, place, transform.rotation);
            ringPart.minSize = transform.localScale.x * 0.2f;
            ringPart.maxSize = transform.localScale.x * 0.2f;
            ring[i] = ringPart;
        }
    }

    public virtual void OnDestroy()
    {
        if (ring == null)
        {
            return;
        }
        for (int i = 0; i < ring.Length; i++)
        {
            if (ring[i])
            {
                Destroy(((Component) ring[i]).gameObject);
            }
        }
    }

    public virtual void Main()
    {
    }
}
