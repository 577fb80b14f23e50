// Stand-in for the Unity engine (UnityEngine), which is not here: objects, components and scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;
        internal bool keepOnLoad;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        static bool Dead(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            if (Dead(a) || Dead(b)) return Dead(a) && Dead(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !Dead(o); }
        /// <summary>
        /// Equals here compares references only, so a destroyed object is not Equal to null, unlike
        /// Unity, whose Equals follows the same destroyed-equals-null rule as ==.
        /// </summary>
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Unity's ToString puts the type's full name in the parentheses, for example
        /// UnityEngine.GameObject, but this stub gives only the short name, GameObject.
        /// </summary>
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (!Dead(obj)) Engine.ScheduleDestroy(obj, t); }
        public static void DestroyImmediate(Object obj) { if (!Dead(obj)) Engine.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object obj)
        {
            if (obj is Component) obj = ((Component)obj).gameObject;
            if (!Dead(obj)) obj.keepOnLoad = true;
        }

        // A copy of a game object (a prefab or a scene object) with its components and their fields.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is Component ? ((Component)original).gameObject : original as GameObject;
            if (source == null) throw new ArgumentException("The Object you want to instantiate is null.");
            // The copy always starts active, because activeSelf is not copied, unlike Unity, where
            // a clone of an inactive object is also inactive.
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = source.transform.localScale;
            Component result = null;
            foreach (Component c in source.components.ToArray())
            {
                if (c is Transform) continue;
                Component made = copy.AddComponent(c.GetType());
                // This copies every instance field by reflection, private and non-serialized ones
                // too, whereas Unity's Instantiate copies only serialized fields.
                for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(made, f.GetValue(c));
                // A copy is a new script: its Start runs, even where the original's already has.
                if (made is MonoBehaviour) ((MonoBehaviour)made).started = false;
                if (c == original) result = made;
            }
            return original is Component ? (Object)result : copy;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            // Objects with activeSelf false and their components are included here, unlike Unity's
            // FindObjectsOfType, which leaves out inactive objects.
            foreach (GameObject g in Engine.SceneObjects())
            {
                if (type.IsInstanceOfType(g)) found.Add(g);
                foreach (Component c in g.components) if (type.IsInstanceOfType(c)) found.Add(c);
            }
            // As in Unity, the array is of the type asked for, so `as GameObject[]` works.
            Array typed = Array.CreateInstance(type, found.Count);
            Array.Copy(found.ToArray(), typed, found.Count);
            return (Object[])typed;
        }
    }

    public enum PrimitiveType { Cylinder, Cube, Plane }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isPrefab;
        public string tag = "Untagged";
        public bool activeSelf = true;

        public GameObject(string name) : this(name, false) { }
        internal GameObject(string name, bool prefab)
        {
            this.name = name;
            isPrefab = prefab;
            AddComponent(typeof(Transform));
            if (!prefab) Engine.Register(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
        public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
        public Light light { get { return (Light)GetComponent(typeof(Light)); } }
        public Camera camera { get { return (Camera)GetComponent(typeof(Camera)); } }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.owner = this;
            components.Add(c);
            if (c is MonoBehaviour && !isPrefab) Engine.AddBehaviour((MonoBehaviour)c);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        // By name, as UnityScript does: the script's class is looked up among the loaded assemblies.
        public Component AddComponent(string className)
        {
            Type type = Engine.FindType(className);
            if (type == null) { Debug.Log("Can't add script behaviour " + className + ". The script class can't be found."); return null; }
            return AddComponent(type);
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject g in Engine.SceneObjects()) if (g.activeSelf && g.name == name) return g;
            return null;
        }
        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject g in Engine.SceneObjects()) if (g.activeSelf && g.tag == tag) return g;
            return null;
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject g = new GameObject(type.ToString());
            g.AddComponent(typeof(MeshRenderer));
            if (type == PrimitiveType.Cube) g.AddComponent(typeof(BoxCollider));
            else if (type == PrimitiveType.Cylinder) g.AddComponent(typeof(CapsuleCollider));
            else g.AddComponent(typeof(MeshCollider));
            ((Collider)g.GetComponent(typeof(Collider))).shape = type;
            return g;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public Renderer renderer { get { return owner.renderer; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public Component GetComponent(Type type) { return owner.GetComponent(type); }
        public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
    }

    public enum Space { World, Self }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 up { get { return rotation * Vector3.up; } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 eulerAngles { set { rotation = Quaternion.Euler(value); } }

        public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers); }
        public void Rotate(float x, float y, float z, Space relativeTo)
        {
            if (relativeTo == Space.World) rotation = Quaternion.Euler(x, y, z) * rotation;
            else Rotate(new Vector3(x, y, z));
        }
        public void Translate(Vector3 translation) { position = position + rotation * translation; }
        public void LookAt(Vector3 worldPosition)
        {
            Vector3 d = worldPosition - position;
            if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, Vector3.up);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class YieldInstruction { }
    public class Coroutine : YieldInstruction
    {
        internal bool done;
    }
    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        // By name, with the argument converted to the parameter's type as UnityScript does.
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Engine.FindMethod(GetType(), methodName);
            if (m == null) { Debug.Log("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            ParameterInfo[] ps = m.GetParameters();
            object[] args = ps.Length == 0 ? new object[0] : new object[] { Convert.ChangeType(value, ps[0].ParameterType) };
            object result = m.Invoke(this, args);
            return result is IEnumerator ? Engine.StartCoroutine(this, (IEnumerator)result) : null;
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.Invoke(this, methodName, time, repeatRate); }

        public static void print(object message) { Debug.Log(message); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Event("print: " + message); }
    }
}
