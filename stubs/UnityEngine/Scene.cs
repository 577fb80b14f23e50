// Stand-in for the Unity engine (UnityEngine), which is not here: what a scene holds (renderers,
// materials, lights, cameras, text, sound, particles) and the physics the touch handlers ray-cast
// against. Nothing is drawn and no sound is played: these keep the values the scripts set.
using System;

namespace UnityEngine
{
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Font : Object { }
    public class AudioClip : Object
    {
        /// <summary>Every placeholder clip lasts one second.</summary>
        public float length { get { return 1f; } }
    }

    public class Shader : Object
    {
        static readonly System.Collections.Generic.Dictionary<string, Shader> shaders = new System.Collections.Generic.Dictionary<string, Shader>();
        public static Shader Find(string name)
        {
            Shader s;
            // An unknown name makes and caches a new shader instead of giving null, as Unity's
            // Shader.Find does when no shader has that name.
            if (!shaders.TryGetValue(name, out s)) { s = new Shader(); s.name = name; shaders[name] = s; }
            return s;
        }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Shader shader;
        public Material(Material source)
        {
            name = source.name;
            color = source.color;
            mainTexture = source.mainTexture;
            shader = source.shader;
        }
        internal Material(string name) { this.name = name; }
    }

    public class Renderer : Component
    {
        Material current = new Material("Default-Diffuse");
        bool ownCopy = true;
        // As in Unity, reading material gives this renderer its own copy of an assigned material.
        public Material material
        {
            get
            {
                // The copy keeps the source's name, while Unity adds " (Instance)" to the name of
                // a material copied this way.
                if (!ownCopy && current != null) { current = new Material(current); ownCopy = true; }
                return current;
            }
            set { current = value; ownCopy = false; }
        }
        /// <summary>The assigned material, read without making this renderer its own copy.</summary>
        public Material sharedMaterial { get { return current; } }
    }
    public class MeshRenderer : Renderer { }

    public enum LightType { Spot, Directional, Point }
    public class Light : Behaviour
    {
        public Color color = Color.white;
        public float intensity = 1f;
        public float range = 10f;
        public float spotAngle = 30f;
        public LightType type = LightType.Point;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1f;
        /// <summary>There is no sound device: the clip is kept, nothing is heard.</summary>
        public void Play() { }
    }

    public enum TextAlignment { Left, Center, Right }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public class TextMesh : Component
    {
        public string text = "";
        public Font font;
        public TextAlignment alignment;
        public TextAnchor anchor;
        public float characterSize = 1f;
    }

    /// <summary>The legacy particle emitter: its sizes are kept, no particle is simulated.</summary>
    public class ParticleEmitter : Component
    {
        public float minSize = 0.1f;
        public float maxSize = 0.1f;
    }

    public static class RenderSettings
    {
        public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static Material skybox;
    }

    public class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public Color backgroundColor;
        Rect viewport = new Rect(0, 0, 1, 1);

        /// <summary>The camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                GameObject g = GameObject.FindWithTag("MainCamera");
                return g == null ? null : g.camera;
            }
        }

        // The viewport in screen fractions; as in Unity, each value is clamped to 0..1.
        public Rect rect
        {
            get { return viewport; }
            set
            {
                float x = Mathf.Clamp01(value.x), y = Mathf.Clamp01(value.y);
                viewport = new Rect(x, y, Mathf.Clamp01(value.x + value.width) - x, Mathf.Clamp01(value.y + value.height) - y);
            }
        }

        Rect PixelRect { get { return new Rect(viewport.x * Screen.width, viewport.y * Screen.height, viewport.width * Screen.width, viewport.height * Screen.height); } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Rect p = PixelRect;
            // Every camera is projected as orthographic here, using orthographicSize even when
            // orthographic is false, whereas Unity uses a perspective projection with the field of
            // view for such cameras. WorldToScreenPoint below does the same.
            float nx = (position.x - p.x) / p.width * 2f - 1f, ny = (position.y - p.y) / p.height * 2f - 1f;
            float aspect = p.width / p.height;
            Transform t = transform;
            Vector3 origin = t.position + t.right * (nx * orthographicSize * aspect) + t.up * (ny * orthographicSize) + t.forward * nearClipPlane;
            return new Ray(origin, t.forward);
        }

        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            Rect p = PixelRect;
            Transform t = transform;
            Vector3 d = world - t.position;
            float depth = Vector3.Dot(d, t.forward), aspect = p.width / p.height;
            float nx = Vector3.Dot(d, t.right) / (orthographicSize * aspect), ny = Vector3.Dot(d, t.up) / orthographicSize;
            return new Vector3(p.x + (nx + 1f) * 0.5f * p.width, p.y + (ny + 1f) * 0.5f * p.height, depth);
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        internal PrimitiveType shape = PrimitiveType.Cube;

        // The primitive's mesh in its own space: a unit cube, a 1x2x1 cylinder, a 10x10 plane.
        internal bool Hit(Ray ray, out float distance)
        {
            distance = 0;
            Transform t = transform;
            Quaternion inv = Quaternion.Inverse(t.rotation);
            Vector3 s = t.localScale;
            Vector3 o = inv * (ray.origin - t.position), d = inv * ray.direction;
            // Every shape is tested as a box, so a cylinder is also hit at its box corners, unlike
            // Unity's rounded capsule and mesh colliders.
            Vector3 half = shape == PrimitiveType.Plane ? new Vector3(5, 0, 5)
                : shape == PrimitiveType.Cylinder ? new Vector3(0.5f, 1, 0.5f)
                : new Vector3(0.5f, 0.5f, 0.5f);
            half = new Vector3(Math.Abs(half.x * s.x), Math.Abs(half.y * s.y), Math.Abs(half.z * s.z));
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, hs = { half.x, half.y, half.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < -hs[i] - 1e-3f || os[i] > hs[i] + 1e-3f) return false;
                    continue;
                }
                float a = (-hs[i] - os[i]) / ds[i], b = (hs[i] - os[i]) / ds[i];
                if (a > b) { float x = a; a = b; b = x; }
                near = Math.Max(near, a); far = Math.Min(far, b);
            }
            if (near > far || far < 0) return false;
            // A ray that starts inside the box hits it at distance 0, whereas Unity's Raycast does
            // not report colliders that contain the ray's origin.
            distance = Math.Max(near, 0);
            return true;
        }
    }
    public class BoxCollider : Collider { }
    public class CapsuleCollider : Collider { }
    public class MeshCollider : Collider { }

    public static class Physics
    {
        /// <summary>The nearest enabled collider on an active object along the ray.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            hitInfo = new RaycastHit();
            float best = float.PositiveInfinity;
            // Every object is on layer 0 (Default).
            if ((layerMask & 1) == 0) return false;
            foreach (GameObject g in Engine.SceneObjects())
            {
                if (!g.activeSelf) continue;
                foreach (Component c in g.components)
                {
                    Collider col = c as Collider;
                    float d;
                    if (col == null || col.destroyed || !col.enabled || !col.Hit(ray, out d) || d > distance || d >= best) continue;
                    best = d;
                    hitInfo = new RaycastHit { collider = col };
                }
            }
            return hitInfo.collider != null;
        }
    }
}
